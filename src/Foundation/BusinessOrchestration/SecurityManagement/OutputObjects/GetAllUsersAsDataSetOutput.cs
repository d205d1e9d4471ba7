namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement GetAllUsersAsDataSetOutput method output parameters
    /// </summary>
    public class GetAllUsersAsDataSetOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the users.
        /// </summary>
        public NgpDataSet Users { get; set; }
    }
}
