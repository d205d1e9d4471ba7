namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement GetAllFunctionalities method input parameters
    /// </summary>
    public class GetAllFunctionalitiesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets a value indicating whether only system or all functionalities should be returned.
        /// </summary>
        public bool OnlySystem { get; set; }

        /// <summary>
        /// Gets or sets the max last service history id.
        /// </summary>
        public long? MaxLastServiceHistoryId { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration GET ALL FUNCTIONALITIES
        /// </summary>
        /// <returns>Output parameter for the GET ALL FUNCTIONALITIES Orchestration</returns>
        public GetAllFunctionalitiesOutput GetAllFunctionalitiesSync()
        {
            // A new client is created for every call.
            var securityManagementClient = new SecurityManagementClient();
            // OnlySystem defaults to false and MaxLastServiceHistoryId defaults to null unless
            // they are set. Both are sent as they stand, so an unset id is sent as null.
            return securityManagementClient.GetAllFunctionalities(this);
        }
    }
}
