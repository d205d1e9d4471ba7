using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object ManageEmployeesTeamsWorkgroups Input.
    /// </summary>
    public class ManageEmployeesTeamsWorkgroupsInput : BaseInput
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
        /// Synchronous operation for ManageEmployeesTeamsWorkgroups
        /// </summary>
        /// <returns>ManageEmployeesTeamsWorkgroups Output object</returns>
        public ManageEmployeesTeamsWorkgroupsOutput ManageEmployeesTeamsWorkgroupsSync()
        {
            // A client is created for every call, and the method waits for the result. Errors from
            // the service reach the caller.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // The ShiftPlan and the ManageTeamsAssociation list are sent together. Because the
            // list is a List, duplicate associations are kept and sent unchanged.
            return proxyLaborManagement.ManageEmployeesTeamsWorkgroups(this);
        }

        #endregion
    }
}
