namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects.Reports;
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Reports;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement UpdateRoleAccessModeToReportsAndDataGroups method input parameters
    /// </summary>
    public class UpdateRoleAccessModeToReportsAndDataGroupsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the role.
        /// </summary>
        public Role Role { get; set; }

        /// <summary>
        /// Gets or sets the reports access mode.
        /// </summary>
        public Dictionary<RSReport, RSAccessMode> ReportsAccessMode { get; set; }

        /// <summary>
        /// Gets or sets the data groups access mode.
        /// </summary>
        public Dictionary<DataGroup, AccessMode> DataGroupsAccessMode { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration UPDATE ROLE ACCESS MODE TO REPORTS AND DATAGROUPS
        /// </summary>
        /// <returns>Output parameter for the UPDATE ROLE ACCESS MODE TO REPORTS AND DATAGROUPS Orchestration</returns>
        public UpdateRoleAccessModeToReportsAndDataGroupsOutput UpdateRoleAccessModeToReportsAndDataGroupsSync()
        {
            // A fresh client is created for every call.
            var securityManagementClient = new SecurityManagementClient();
            // Role, ReportsAccessMode and DataGroupsAccessMode go out together. Each map is keyed
            // by its object, so every report and every data group can carry only one access mode
            // in a request.
            return securityManagementClient.UpdateRoleAccessModeToReportsAndDataGroups(this);
        }
    }
}
