namespace Torvonix.Navigo.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class ChartDataPointReading : EntityInstance
    {
        /// <summary>
        /// Gets and sets the ChartDataPoint
        /// </summary>
        [XmlAttribute("ChartDataPoint")]
        public virtual ChartDataPoint ChartDataPoint
        {
            // A single reading within a ChartDataPoint.
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the ReadingNumber
        /// </summary>
        [XmlAttribute("ReadingNumber")]
        public virtual Int32 ReadingNumber
        {
            get;
            // ReadingNumber and Value are non-nullable and default to 0. Zero cannot be told apart
            // from unset.
            set;
        }

        /// <summary>
        /// Gets and sets the Value
        /// </summary>
        [XmlAttribute("Value")]
        public virtual Decimal Value
        {
            get;
            set;
        }
    }
}
