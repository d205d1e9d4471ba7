using System;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Update Chart Relations
    /// </summary>
    public class UpdateChartRelationsInput : BaseInput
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
        /// Create Update Chart Relations Output (sync Method)
        /// </summary>
        /// <returns>Output Object Update Chart Relations</returns>
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.UpdateChartRelationsOutput UpdateChartRelationsSync()
        {
            // Builds a client per call for the relation update.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            // Blocks until the service replies with the updated relations.
            return client.UpdateChartRelations(this);
        }

        #endregion
    }
}
