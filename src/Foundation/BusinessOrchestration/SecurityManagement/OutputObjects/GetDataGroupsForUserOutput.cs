namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    using Torvonix.Foundation.Security;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement GetDataGroupsForUser method output parameters
    /// </summary>
    public class GetDataGroupsForUserOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the data group collection.
        /// </summary>
        public DataGroupCollection DataGroupCollection { get; set; }
    }
}
