namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    using Torvonix.Foundation.Security;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement AddRolesToDataGroup method output parameters
    /// </summary>
    public class AddRolesToDataGroupOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the data group.
        /// </summary>
        public DataGroup DataGroup { get; set; }
    }
}
