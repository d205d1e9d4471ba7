using System.Collections.ObjectModel;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Load Logical Chart Attributes
    /// </summary>
    public class LoadLogicalChartAttributesInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the LogicalChart.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.LogicalChart LogicalChart { get; set; }

        /// <summary>
        /// Gets or sets the AttributeNames.
        /// </summary>
        public Collection<string> AttributeNames { get; set; }

        #endregion
    }
}
