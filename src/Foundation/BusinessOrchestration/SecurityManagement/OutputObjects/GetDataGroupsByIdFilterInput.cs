namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    using System.Collections.Generic;

    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement GetDataGroupsByIdFilter method input parameters
    /// </summary>
    public class GetDataGroupsByIdFilterInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the filter.
        /// </summary>
        public List<long> IdFilter { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether include sub roles access modes.
        /// </summary>
        public bool IncludeSubRolesAccessModes { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration GET DATAGROUPS BY ID FILTER
        /// </summary>
        /// <returns>Output parameter for the GET DATAGROUPS BY ID FILTER Orchestration</returns>
        public GetDataGroupsByIdFilterOutput GetDataGroupsByIdFilterSync()
        {
            // A new client is created per call.
            var securityManagementClient = new SecurityManagementClient();
            // IdFilter is sent as set. IncludeSubRolesAccessModes defaults to false unless it is
            // set, and that default is sent with the request.
            return securityManagementClient.GetDataGroupsByIdFilter(this);
        }
    }
}
