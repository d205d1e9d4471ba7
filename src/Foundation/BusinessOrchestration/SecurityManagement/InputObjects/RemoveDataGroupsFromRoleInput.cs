namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement RemoveDataGroupsFromRole method input parameters
    /// </summary>
    public class RemoveDataGroupsFromRoleInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the role.
        /// </summary>
        public Role Role { get; set; }

        /// <summary>
        /// Gets or sets the data groups.
        /// </summary>
        public DataGroupCollection DataGroups { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration REMOVE DATA GROUPS FROM ROLE
        /// </summary>
        /// <returns>Output parameter for the REMOVE DATA GROUPS FROM ROLE Orchestration</returns>
        public RemoveDataGroupsFromRoleOutput RemoveDatagroupsFromRoleSync()
        {
            // A fresh client is created for each call.
            var securityManagementClient = new SecurityManagementClient();
            // The method names here use the lowercase "Datagroups" spelling, while the class name
            // uses "DataGroups". Keep that in mind when searching.
            return securityManagementClient.RemoveDatagroupsFromRole(this);
        }
    }
}
