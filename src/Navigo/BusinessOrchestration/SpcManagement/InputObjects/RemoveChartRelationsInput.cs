using System;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Remove Chart Relations
    /// </summary>
    public class RemoveChartRelationsInput : BaseInput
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
        /// Create Remove Chart Relations Output (sync Method)
        /// </summary>
        /// <returns>Output Object Remove Chart Relations</returns>
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.RemoveChartRelationsOutput RemoveChartRelationsSync()
        {
            // Builds a client per call for the relation removal.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            // Synchronous. The removal output is returned unchanged.
            return client.RemoveChartRelations(this);
        }

        #endregion
    }
}
