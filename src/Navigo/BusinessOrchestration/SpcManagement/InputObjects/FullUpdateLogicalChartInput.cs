using System.Collections.ObjectModel;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class FullUpdate Logical Chart
    /// </summary>
    public class FullUpdateLogicalChartInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the LogicalChart.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.LogicalChart LogicalChart { get; set; }

        /// <summary>
        /// Gets or sets the RelationsToAdd.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the RelationsToRemove.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the RelationsToUpdate.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the AttributesToAddOrUpdate.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the AttributesNamesToRemove.
        /// </summary>
        public Collection<string> AttributesNamesToRemove { get; set; }
        #endregion
    }
}
