using System;
using System.Collections.Generic;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Create LogicalChart
    /// </summary>
    public class CreateLogicalChartInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the LogicalChart.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.LogicalChart LogicalChart { get; set; }
        /// <summary>
        /// Gets or sets the LogicalChart context information.
        /// </summary>
        public Dictionary<String, String> ContextInformation { get; set; }
        #endregion
    }
}
