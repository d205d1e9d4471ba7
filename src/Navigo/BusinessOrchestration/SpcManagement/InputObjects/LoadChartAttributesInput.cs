using System;
using System.Collections.ObjectModel;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Load Chart Attributes
    /// </summary>
    public class LoadChartAttributesInput : BaseInput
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
        /// Create Load Chart Attributes Output (sync Method)
        /// </summary>
        /// <returns>Output Object Load Chart Attributes</returns>
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.LoadChartAttributesOutput LoadChartAttributesSync()
        {
            // Builds a client per call. AttributeNames is sent exactly as set on this input.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            // Blocks until the requested attributes are loaded.
            return client.LoadChartAttributes(this);
        }

        #endregion
    }
}
