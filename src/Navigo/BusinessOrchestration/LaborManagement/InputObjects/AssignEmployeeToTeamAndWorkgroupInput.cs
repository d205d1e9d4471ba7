using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object AssignEmployeeToTeamAndWorkgroup Input.
    /// </summary>
    public class AssignEmployeeToTeamAndWorkgroupInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Employee
        /// </summary>
        public Employee Employee { get; set; }

        /// <summary>
        /// Gets or sets the Team
        /// </summary>
        public Team Team { get; set; }

        /// <summary>
        /// Gets or sets the Workgroup
        /// </summary>
        public Workgroup Workgroup { get; set; }

        /// <summary>
        /// Gets or sets the Position
        /// </summary>
        public Certification Position { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for AssignEmployeeToTeamAndWorkgroup
        /// </summary>
        /// <returns>AssignEmployeeToTeamAndWorkgroup Output object</returns>
        public AssignEmployeeToTeamAndWorkgroupOutput AssignEmployeeToTeamAndWorkgroupSync()
        {
            // A new client is created for each call, and the call is synchronous. Any fault from
            // the service reaches the caller.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // Employee, Team, Workgroup and Position are sent as one request. None of them is
            // validated on this side before sending.
            return proxyLaborManagement.AssignEmployeeToTeamAndWorkgroup(this);
        }

        #endregion
    }
}
