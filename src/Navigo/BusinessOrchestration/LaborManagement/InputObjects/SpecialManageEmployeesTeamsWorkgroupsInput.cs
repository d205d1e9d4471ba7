using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object SpecialManageEmployeesTeamsWorkgroups Input.
    /// </summary>
    public class SpecialManageEmployeesTeamsWorkgroupsInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Shift Plan
        /// </summary>
        public ShiftPlan ShiftPlan { get; set; }

        /// <summary>
        /// Gets or sets the Manage Teams Association Collection
        /// </summary>
        public List<ManageTeamsAssociation> ManageTeamsAssociationCollection { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for SpecialManageEmployeesTeamsWorkgroups
        /// </summary>
        /// <returns>SpecialManageEmployeesTeamsWorkgroups Output object</returns>
        public SpecialManageEmployeesTeamsWorkgroupsOutput SpecialManageEmployeesTeamsWorkgroupsSync()
        {
            // A new client is created for each call, and the call blocks until the service
            // replies. Faults are not caught here.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // This input has the same shape as ManageEmployeesTeamsWorkgroupsInput but goes to the
            // special operation. Duplicates in the list are kept and sent unchanged.
            return proxyLaborManagement.SpecialManageEmployeesTeamsWorkgroups(this);
        }

        #endregion
    }
}
