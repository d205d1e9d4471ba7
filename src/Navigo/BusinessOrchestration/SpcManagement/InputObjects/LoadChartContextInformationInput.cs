using System;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Load Chart Context Information
    /// </summary>
    public class LoadChartContextInformationInput : BaseInput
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
        /// Create Load Chart Context Information Output (sync Method)
        /// </summary>
        /// <returns>Output Object Load Chart Context Information</returns>
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.LoadChartContextInformationOutput LoadChartContextInformationSync()
        {
            // Each call builds its own client, and only the Chart is sent.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            // Synchronous. The loaded context information comes back in the output.
            return client.LoadChartContextInformation(this);
        }

        #endregion
    }
}
