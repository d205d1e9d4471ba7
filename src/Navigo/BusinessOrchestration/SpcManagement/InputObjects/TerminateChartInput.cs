using System;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Terminate Chart
    /// </summary>
    public class TerminateChartInput : BaseInput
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
        /// Create Terminate Chart Output (sync Method)
        /// </summary>
        /// <returns>Output Object Terminate Chart</returns>
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.TerminateChartOutput TerminateChartSync()
        {
            // Each call builds its own client for the terminate request.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            // Synchronous. The terminate output is returned straight from the client.
            return client.TerminateChart(this);
        }

        #endregion
    }
}
