using System;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Disable Chart
    /// </summary>
    public class DisableChartInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the Chart.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Chart Chart { get; set; }

        #endregion

        #region Public Methods

        #endregion

        #region Sync Methods

        /// <summary>
        /// Create Disable Chart Output (sync Method)
        /// </summary>
        /// <returns>Output Object Disable Chart</returns>
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.DisableChartOutput DisableChartSync()
        {
            // Each call builds its own client for the disable request.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            // Blocks until the service confirms the disable, then returns its output.
            return client.DisableChart(this);
        }

        #endregion
    }
}
