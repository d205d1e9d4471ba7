using System;
using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the zoom value of a chart.
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class ZoomValue
    {
        #region Properties

        /// <summary>
        /// Defines the data point linked to this zoom values.
        /// </summary>
        [DataMember]
        public long ChartDataPointId { get; set; }

        /// <summary>
        /// The value of the zoom.
        /// </summary>
        [DataMember]
        public decimal? Value { get; set; }

        /// <summary>
        /// The timestamp of the zoom value.
        /// </summary>
        [DataMember]
        public DateTime Timestamp { get; set; }

        #endregion
    }
}
