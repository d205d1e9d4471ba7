using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Update Logical Chart Attributes
    /// </summary>
    public class UpdateLogicalChartAttributesInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the LogicalChart.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.LogicalChart LogicalChart { get; set; }

        /// <summary>
        /// Gets or sets the Attributes.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AttributeCollection Attributes { get; set; }

        #endregion
    }
}
