namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement GetUserFunctionalities method input parameters
    /// </summary>
    public class GetUserFunctionalitiesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the user.
        /// </summary>
        public User User { get; set; }

        /// <summary>
        /// Gets or sets the max last service history id.
        /// </summary>
        public long? MaxLastServiceHistoryId { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration GET USER FUNCTIONALITIES
        /// </summary>
        /// <returns>Output parameter for the GET USER FUNCTIONALITIES Orchestration</returns>
        public GetUserFunctionalitiesOutput GetUserFunctionalitiesSync()
        {
            // A new client is built per call and not reused.
            var securityManagementClient = new SecurityManagementClient();
            // User and the nullable MaxLastServiceHistoryId are sent as set. Nothing here checks
            // for a null user before the request blocks waiting for the output.
            return securityManagementClient.GetUserFunctionalities(this);
        }
    }
}
