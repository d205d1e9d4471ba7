using System;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Update Chart Attributes
    /// </summary>
    public class UpdateChartAttributesInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the Chart.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Chart Chart { get; set; }

        /// <summary>
        /// Gets or sets the Attributes.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AttributeCollection Attributes { get; set; }

        #endregion

        #region Public Methods

        #endregion

        #region Sync Methods

        /// <summary>
        /// Create Update Chart Attributes Output (sync Method)
        /// </summary>
        /// <returns>Output Object Update Chart Attributes</returns>
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.UpdateChartAttributesOutput UpdateChartAttributesSync()
        {
            // Builds a client per call. The Chart and its Attributes collection go to the service
            // in one request.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            // Synchronous. The update output is returned as the client gives it.
            return client.UpdateChartAttributes(this);
        }

        #endregion
    }
}
