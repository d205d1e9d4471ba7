using System;

using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Update Chart Rules
    /// </summary>
    public class UpdateChartRulesInput : BaseInput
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
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.UpdateChartRulesOutput UpdateChartRulesSync()
        {
            // Builds a client per call. Every rule in ChartRules is updated in one request.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            // Synchronous. The update output is returned unchanged.
            return client.UpdateChartRules(this);
        }

        #endregion
    }
}
