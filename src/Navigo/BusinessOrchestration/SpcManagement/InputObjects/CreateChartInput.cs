using System;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Create Chart
    /// </summary>
    public class CreateChartInput : BaseInput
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
        /// Create Chart Output (sync Method)
        /// </summary>
        /// <returns>Output Object Create Chart</returns>
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.CreateChartOutput CreateChartSync()
        {
            // A new client is built on each call. The Chart is sent as set on this input.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            // Blocks until the service has created the chart and returns its output.
            return client.CreateChart(this);
        }
 
        #endregion
    }
}
