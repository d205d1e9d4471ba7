using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object LoadSubordinates Input.
    /// </summary>
    public class LoadSubordinatesInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Employee
        /// </summary>
        public Employee Employee { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for LoadSubordinates
        /// </summary>
        /// <returns>LoadSubordinates Output object</returns>
        public LoadSubordinatesOutput LoadSubordinatesSync()
        {
            // Each call builds its own LaborManagementClient, so no client state is shared between
            // requests. The call blocks until the service answers, and nothing here catches a
            // service failure, so it reaches the caller.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // The whole input is sent as is. An Employee left null goes to the service unchanged,
            // and this class does not check it.
            return proxyLaborManagement.LoadSubordinates(this);
        }

        #endregion
    }
}
