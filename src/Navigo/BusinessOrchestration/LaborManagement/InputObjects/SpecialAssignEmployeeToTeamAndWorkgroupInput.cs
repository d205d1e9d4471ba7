using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object SpecialAssignEmployeeToTeamAndWorkgroup Input.
    /// </summary>
    public class SpecialAssignEmployeeToTeamAndWorkgroupInput : BaseInput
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
        /// Synchronous operation for SpecialAssignEmployeeToTeamAndWorkgroup
        /// </summary>
        /// <returns>SpecialAssignEmployeeToTeamAndWorkgroup Output object</returns>
        public SpecialAssignEmployeeToTeamAndWorkgroupOutput SpecialAssignEmployeeToTeamAndWorkgroupSync()
        {
            // A client is created for each call, and the method blocks until the reply arrives.
            // Errors from the service are not handled in this method.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // This input has the same properties as AssignEmployeeToTeamAndWorkgroupInput but
            // calls the special operation. Changes to one type do not carry over to the other.
            return proxyLaborManagement.SpecialAssignEmployeeToTeamAndWorkgroup(this);
        }

        #endregion
    }
}
