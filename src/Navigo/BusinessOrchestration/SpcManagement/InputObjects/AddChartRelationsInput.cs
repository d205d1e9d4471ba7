using System;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Add Chart Relations
    /// </summary>
    public class AddChartRelationsInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the Chart.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Chart Chart { get; set; }

        /// <summary>
        /// Gets or sets the RelationCollection.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationCollection { get; set; }

        #endregion

        #region Public Methods

        #endregion

        #region Sync Methods

        /// <summary>
        /// Create Add Chart Relations Output (sync Method)
        /// </summary>
        /// <returns>Output Object Add Chart Relations</returns>
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.AddChartRelationsOutput AddChartRelationsSync()
        {
            // Builds a client per call. RelationCollection goes to the service together with the
            // Chart.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            // Synchronous. The output is returned directly from the client.
            return client.AddChartRelations(this);
        }

        #endregion
    }
}
