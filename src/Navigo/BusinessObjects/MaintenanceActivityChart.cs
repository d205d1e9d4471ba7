using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the MaintenanceActivityChart entity relation.
    /// </summary>
    public class MaintenanceActivityChart : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        #region Properties
        /// <summary>
        /// Gets or sets the source entity.
        /// </summary>
        public MaintenanceActivity SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets the target entity.
        /// </summary>
        public Chart TargetEntity { get; set; }

        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        public int? Order { get; set; }
        /// <summary>
        /// Gets or sets the display mode.
        /// </summary>
        public ChartDisplayMode DisplayMode { get; set; }
        #endregion Properties
    }
    /// <summary>
    /// Represents a collection of MaintenanceActivityChart objects.
    /// </summary>
    public class MaintenanceActivityChartCollection : System.Collections.Generic.List<MaintenanceActivityChart>
    {
    }
}
