namespace Torvonix.Navigo.BusinessObjects
{
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class ChartDataPointContext : EntityInstance
    {
        /// <summary>
        /// Gets and sets the IsKey
        /// </summary>
        [XmlAttribute("IsKey")]
        public virtual bool IsKey
        {
            // This is a plain bool defaulting to false.
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Value
        /// </summary>
        [XmlAttribute("Value")]
        public virtual string Value
        {
            get;
            // This is a free-string context value.
            set;
        }
    }
}
