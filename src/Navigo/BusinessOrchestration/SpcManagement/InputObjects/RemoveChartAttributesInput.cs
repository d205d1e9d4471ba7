using System;
using System.Collections.ObjectModel;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Remove Chart Attributes
    /// </summary>
    public class RemoveChartAttributesInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the Chart.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Chart Chart { get; set; }

        /// <summary>
        /// Gets or sets the AttributeNames.
        /// </summary>
        public Collection<string> AttributeNames { get; set; }

        #endregion

        #region Public Methods

        #endregion

        #region Sync Methods

        /// <summary>
        /// Create Remove Chart Attributes Output (sync Method)
        /// </summary>
        /// <returns>Output Object Remove Chart Attributes</returns>
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.RemoveChartAttributesOutput RemoveChartAttributesSync()
        {
            // Builds a client per call. Only the attributes named in AttributeNames are part of
            // the request.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            // Blocks until the removal completes and returns its output.
            return client.RemoveChartAttributes(this);
        }

        #endregion
    }
}
