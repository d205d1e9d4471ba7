using System;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Enable Chart
    /// </summary>
    public class EnableChartInput : BaseInput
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
        /// Create Enable Chart Output (sync Method)
        /// </summary>
        /// <returns>Output Object Enable Chart</returns>
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.EnableChartOutput EnableChartSync()
        {
            // Each call builds its own client for the enable request.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            // Synchronous. The output is returned straight from the client.
            return client.EnableChart(this);
        }

        #endregion
    }
}
