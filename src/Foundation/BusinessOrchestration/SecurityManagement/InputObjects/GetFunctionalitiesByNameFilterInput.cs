namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement GetFunctionalitiesByNameFilter method input parameters
    /// </summary>
    public class GetFunctionalitiesByNameFilterInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the filter.
        /// </summary>
        public List<string> NameFilter { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration GET FUNCTIONALITIES BY NAME FILTER
        /// </summary>
        /// <returns>Output parameter for the GET FUNCTIONALITIES BY NAME FILTER Orchestration</returns>
        public GetFunctionalitiesByNameFilterOutput GetFunctionalitiesByNameFilterSync()
        {
            // A fresh client is created per call and is not kept afterwards.
            var securityManagementClient = new SecurityManagementClient();
            // NameFilter is passed through exactly as set. Nothing here checks whether it is null
            // or empty, or trims the names, before the request is sent.
            return securityManagementClient.GetFunctionalitiesByNameFilter(this);
        }
    }
}
