using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Data Type for the output of the complexTrackOutAndMoveNext service (named ProcessParametersResult).
    /// Contains a collection of charts status related with the track out action.
    /// Also contains a collection of opened protocols related with track out action.
    /// Also contains a collection of sub products created during the track out action.
    /// </summary>
    public class ComplexTrackOutAndMoveNextParametersResult
    {
        #region Logical Charts Collection
        /// <summary>
        /// Gets or sets the collection of logical charts status related with the material track out action
        /// </summary>
        public LogicalChartCollection LogicalCharts { get; set; }
        #endregion

        #region Opened Protocols Collection
        /// <summary>
        /// Gets or sets the collection of opened protocols related with the material track out action
        /// </summary>
        public ProtocolInstanceCollection OpenedProtocolInstances { get; set; }
        #endregion

        #region Sub Product Materials Collection
        /// <summary>
        /// Gets or sets  count the collection of sub product materials
        /// <see cref="Material"/>
        /// </summary>
        public MaterialCollection SubProductsMaterials { get; set; }
        #endregion

        #region Post Chart Data Point Results
        /// <summary>
        /// Gets or sets the results of posting data point in charts trough FDC
        /// </summary>
        public PostChartDataPointResultCollection PostChartDataPointResults { get; set; }
        #endregion
    }
}
