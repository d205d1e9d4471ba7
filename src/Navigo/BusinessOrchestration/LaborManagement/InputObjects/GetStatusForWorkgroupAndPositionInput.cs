using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object GetStatusForWorkgroupAndPosition Input.
    /// </summary>
    public class GetStatusForWorkgroupAndPositionInput : BaseInput
    {
        #region Properties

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
        /// Synchronous operation for GetStatusForWorkgroupAndPosition
        /// </summary>
        /// <returns>GetStatusForWorkgroupAndPosition Output object</returns>
        public GetStatusForWorkgroupAndPositionOutput GetStatusForWorkgroupAndPositionSync()
        {
            // A fresh client is created per call, and the method waits for the answer. Service
            // errors propagate to the caller.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // Team, Workgroup and the Certification held in Position are sent together. None of
            // them is checked for null on this side.
            return proxyLaborManagement.GetStatusForWorkgroupAndPosition(this);
        }

        #endregion
    }
}
