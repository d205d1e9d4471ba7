namespace Torvonix.Navigo.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class DataCollectionInstanceChart : EntityRelation
    {
        /// <summary>
        /// Gets and sets the Parameter
        /// </summary>
        [XmlAttribute("Parameter")]
        public virtual Parameter Parameter
        {
            // Links a DataCollectionInstance to a Chart for a Parameter. SourceEntity and
            // TargetEntity hide the base members through new.
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the SourceEntity
        /// </summary>
        [XmlAttribute("SourceEntity")]
        public new virtual DataCollectionInstance SourceEntity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the TargetEntity
        /// </summary>
        [XmlAttribute("TargetEntity")]
        public new virtual Chart TargetEntity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DisplayMode
        /// </summary>
        [XmlAttribute("DisplayMode")]
        public virtual Nullable<ChartDisplayMode> DisplayMode
        {
            get;
            // Nullable, so null means no display mode was chosen.
            set;
        }
    }
}
