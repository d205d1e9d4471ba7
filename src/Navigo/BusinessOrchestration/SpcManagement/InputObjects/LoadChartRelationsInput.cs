using System;
using System.Collections.ObjectModel;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Load Chart Relations
    /// </summary>
    public class LoadChartRelationsInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the Chart.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Chart Chart { get; set; }

        /// <summary>
        /// Gets or sets the RelationNames.
        /// </summary>
        public Collection<string> RelationNames { get; set; }

        /// <summary>
        /// Gets or sets the LevelsToLoad.
        /// </summary>
        public int LevelsToLoad { get; set; }

        #endregion

        #region Public Methods

        #endregion

        #region Sync Methods

        /// <summary>
        /// Create Load Chart Relations Output (sync Method)
        /// </summary>
        /// <returns>Output Object Load Chart Relations</returns>
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.LoadChartRelationsOutput LoadChartRelationsSync()
        {
            // Builds a client per call. RelationNames and LevelsToLoad are sent as set, and
            // LevelsToLoad is zero unless assigned.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            // The caller waits here until the relations are loaded.
            return client.LoadChartRelations(this);
        }

        #endregion
    }
}
