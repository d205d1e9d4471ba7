using System;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Load Logical Charts
    /// </summary>
    public class LoadLogicalChartsInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the Chart.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Chart Chart { get; set; }

        /// <summary>
        /// Gets or sets the LevelsToLoad.
        /// </summary>
        public int LevelsToLoad { get; set; }

        #endregion

        #region Public Methods

        #endregion

        #region Sync Methods

        /// <summary>
        /// Create Load Logical Charts Output (sync Method)
        /// </summary>
        /// <returns>Output Object Load Logical Charts</returns>
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.LoadLogicalChartsOutput LoadLogicalChartsSync()
        {
            // Builds a client per call. LevelsToLoad is sent as set, and it is zero when left
            // unassigned.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            // The caller waits here until the logical charts are loaded.
            return client.LoadLogicalCharts(this);
        }

        #endregion
    }
}
