using System;
using System.Collections.Generic;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Update Chart Context Information
    /// </summary>
    public class UpdateChartContextInformationInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the Chart.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Chart Chart { get; set; }

        /// <summary>
        /// Gets or sets the context information to update.
        /// </summary>
        public Dictionary<String, String> ContextInformation { get; set; }

        #endregion

        #region Public Methods

        #endregion

        #region Sync Methods

        /// <summary>
        /// Create Update Chart Context Information Output (sync Method)
        /// </summary>
        /// <returns>Output Object Update Chart Context Information</returns>
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.UpdateChartContextInformationOutput UpdateChartContextInformationSync()
        {
            // Builds a client per call. Each key in the ContextInformation dictionary appears at
            // most once, so there is one value per key.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            // Blocks until the context update completes and returns its output.
            return client.UpdateChartContextInformation(this);
        }

        #endregion
    }
}
