using System;

using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Add Chart Rules
    /// </summary>
    public class AddChartRulesInput : BaseInput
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
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.AddChartRulesOutput AddChartRulesSync()
        {
            // Builds a client per call. All rules in ChartRules are added in one request.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            // Blocks until the service replies for the whole rule collection.
            return client.AddChartRules(this);
        }

        #endregion
    }
}
