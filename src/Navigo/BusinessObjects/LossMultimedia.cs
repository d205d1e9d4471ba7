namespace Torvonix.Navigo.BusinessObjects
{
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class LossMultimedia: EntityRelation
    {
        /// <summary>
        /// Gets and sets the Assessment
        /// </summary>
        [XmlAttribute("Assessment")]
        public virtual LossMultimediaAssessment Assessment
        {
            // Links a loss Reason to a Multimedia item, with an assessment and an optional
            // Product.
            get;
            // This is a non-nullable enum that defaults to its zero member.
            set;
        }

        /// <summary>
        /// Gets and sets the AssessmentCriteria
        /// </summary>
        [XmlAttribute("AssessmentCriteria")]
        public virtual string AssessmentCriteria
        {
            get;
            // This is free text and may be null.
            set;
        }

        /// <summary>
        /// Gets and sets the Product
        /// </summary>
        [XmlAttribute("Product")]
        public virtual Product Product
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the SourceEntity
        /// </summary>
        [XmlAttribute("SourceEntity")]
        public new virtual Reason SourceEntity
        {
            get;
            // SourceEntity and TargetEntity hide the base members through new.
            set;
        }

        /// <summary>
        /// Gets and sets the TargetEntity
        /// </summary>
        [XmlAttribute("TargetEntity")]
        public new virtual Multimedia TargetEntity
        {
            get;
            set;
        }
    }
}
