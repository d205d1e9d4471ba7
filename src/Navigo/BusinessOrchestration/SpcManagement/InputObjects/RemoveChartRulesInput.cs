using System;

using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Remove Chart Rules
    /// </summary>
    public class RemoveChartRulesInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the Chart.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Chart Chart { get; set; }

        /// <summary>
        /// Gets or sets the ChartRule.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ChartRuleCollection ChartRules { get; set; }

        #endregion

        #region Public Methods

        #endregion

        #region Sync Methods

        /// <summary>
        /// Create Chart Rule Output (sync Method)
        /// </summary>
        /// <returns>Output Object Chart Rule</returns>
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.RemoveChartRulesOutput RemoveChartRulesSync()
        {
            // Builds a client per call. The rules listed in ChartRules are removed in one request.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            // Blocks until the service completes the removal and returns its output.
            return client.RemoveChartRules(this);
        }

        #endregion
    }
}
