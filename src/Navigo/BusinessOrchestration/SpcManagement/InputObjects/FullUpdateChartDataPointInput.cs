using System.Collections.ObjectModel;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class FullUpdate Chart Data Point
    /// </summary>
    public class FullUpdateChartDataPointInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the Chart Data Point.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ChartDataPoint ChartDataPoint { get; set; }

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
