using Torvonix.Foundation.BusinessObjects;
using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Defines the object to be returned when using the Material.ComplexTrackOut
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class ComplexTrackOutParametersResult
    {
        #region Properties

        /// <summary>
        /// Logical Charts ignored
        /// </summary>
        [DataMember]
        public LogicalChartCollection LogicalCharts { get; set; }

        /// <summary>
        /// Opened Protocol Instances
        /// </summary>
        [DataMember]
        public ProtocolInstanceCollection OpenedProtocolInstances { get; set; }

        /// <summary>
        /// All sub product materials found on explode
        /// </summary>
        [DataMember]
        public MaterialCollection SubProductsMaterials { get; set; }

        /// <summary>
        /// Post Chart results.
        /// </summary>
        [DataMember]
        public PostChartDataPointResultCollection PostChartDataPointResults { get; set; }

        #endregion
    }
}
