namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.Security;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement UpdateDataGroupAndRolesAccessMode method output
    /// </summary>
    public class UpdateDataGroupAndRolesAccessModeOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the data group.
        /// </summary>
        public DataGroup DataGroup { get; set; }
    }
}
