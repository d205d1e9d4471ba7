using System.Collections.ObjectModel;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Load Logical Chart Relations
    /// </summary>
    public class LoadLogicalChartRelationsInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the LogicalChart.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.LogicalChart LogicalChart { get; set; }

        /// <summary>
        /// Gets or sets the RelationNames.
        /// </summary>
        public Collection<string> RelationNames { get; set; }

        /// <summary>
        /// Gets or sets the LevelsToLoad.
        /// </summary>
        public int LevelsToLoad { get; set; }

        #endregion
    }
}
