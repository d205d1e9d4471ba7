using System;

using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Load Chart Rules
    /// </summary>
    public class LoadChartRulesInput : BaseInput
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
        /// Create Load Chart Rules Output (sync Method)
        /// </summary>
        /// <returns>Output Object Load Chart Rules</returns>
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.LoadChartRulesOutput LoadChartRulesSync()
        {
            // Builds a client per call. Only the Chart is needed to load its rules.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            // Synchronous. The rules come back in the returned output.
            return client.LoadChartRules(this);
        }

        #endregion
    }
}
