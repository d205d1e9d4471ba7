namespace Torvonix.Navigo.BusinessObjects
{
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class ChartDataPointOccurrence : EntityInstance
    {
        /// <summary>
        /// Gets and sets the ChartDataPoint
        /// </summary>
        [XmlAttribute("ChartDataPoint")]
        public virtual ChartDataPoint ChartDataPoint
        {
            // A rule violation on a ChartDataPoint. It may link the ProtocolInstance raised for
            // it.
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the ExceptionProtocol
        /// </summary>
        [XmlAttribute("ExceptionProtocol")]
        public virtual ProtocolInstance ExceptionProtocol
        {
            get;
            // This is null when no protocol instance was raised.
            set;
        }

        /// <summary>
        /// Gets and sets the Rule
        /// </summary>
        [XmlAttribute("Rule")]
        public virtual Rule Rule
        {
            get;
            set;
        }
    }
}
