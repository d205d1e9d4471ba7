namespace Torvonix.Navigo.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class DataCollectionPoint: EntityRelation
    {
        /// <summary>
        /// Gets and sets the ReadingNumber
        /// </summary>
        [XmlAttribute("ReadingNumber")]
        public virtual Nullable<Int32> ReadingNumber
        {
            // A single reading. It is located by SampleId plus ReadingNumber or ReadingName, for a
            // target Parameter.
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the SampleId
        /// </summary>
        [XmlAttribute("SampleId")]
        public virtual string SampleId
        {
            get;
            // This is a free-string sample identifier. Duplicate values are not prevented here.
            set;
        }

        /// <summary>
        /// Gets and sets the SourceEntity
        /// </summary>
        [XmlAttribute("SourceEntity")]
        public new virtual DataCollectionInstance SourceEntity
        {
            get;
            // This hides the base SourceEntity through new. It points to the owning
            // DataCollectionInstance.
            set;
        }

        /// <summary>
        /// Gets and sets the TargetEntity
        /// </summary>
        [XmlAttribute("TargetEntity")]
        public new virtual Parameter TargetEntity
        {
            get;
            // This hides the base TargetEntity through new.
            set;
        }

        /// <summary>
        /// Gets and sets the Value
        /// </summary>
        [XmlAttribute("Value")]
        public virtual object Value
        {
            get;
            // This is typed object, so its runtime type varies. Check it before converting.
            set;
        }

        /// <summary>
        /// Gets and sets the ReadingName
        /// </summary>
        [XmlAttribute("ReadingName")]
        public virtual string ReadingName
        {
            get;
            set;
        }
    }
}
