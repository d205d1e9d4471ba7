using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Remove Logical Chart Relations
    /// </summary>
    public class RemoveLogicalChartRelationsInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the LogicalChart.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.LogicalChart LogicalChart { get; set; }

        /// <summary>
        /// Gets or sets the RelationCollection.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationCollection { get; set; }

        #endregion
    }
}
