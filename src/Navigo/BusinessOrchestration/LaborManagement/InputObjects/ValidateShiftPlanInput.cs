using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object ValidateShiftPlan Input.
    /// </summary>
    public class ValidateShiftPlanInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Shift Plan
        /// </summary>
        public ShiftPlan ShiftPlan { get; set; }

        /// <summary>
        /// Gets or sets the Include Warnings
        /// </summary>
        public bool IncludeWarnings { get; set; }

        /// <summary>
        /// Gets or sets the Start Date
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Gets or sets the End Date
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Gets or sets the Workgroups
        /// </summary>
        public WorkgroupCollection Workgroups { get; set; }

        /// <summary>
        /// Gets or sets the Positions
        /// </summary>
        public CertificationCollection Positions { get; set; }

        /// <summary>
        /// Gets or sets the Teams
        /// </summary>
        public TeamCollection Teams { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for ValidateShiftPlan
        /// </summary>
        /// <returns>ValidateShiftPlan Output object</returns>
        public ValidateShiftPlanOutput ValidateShiftPlanSync()
        {
            // A fresh client is created per call, and the method blocks until the reply arrives.
            // Any fault reaches the caller.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // IncludeWarnings is sent as false unless it is set, and the dates are sent as
            // DateTime.MinValue unless they are set. The filter collections are forwarded
            // unchanged.
            return proxyLaborManagement.ValidateShiftPlan(this);
        }

        #endregion
    }
}
