namespace Torvonix.Navigo.BusinessObjects
{
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Security;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class MaterialHoldReason: EntityRelation
    {
        /// <summary>
        /// Gets and sets the Comment
        /// </summary>
        [XmlAttribute("Comment")]
        public virtual string Comment
        {
            // Hold of a Material for a Reason. Release rules are stored in ReleaseCode and
            // ReleaseRole.
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the ReleaseCode
        /// </summary>
        [XmlAttribute("ReleaseCode")]
        public virtual string ReleaseCode
        {
            get;
            // This is a free-string code and may be null.
            set;
        }

        /// <summary>
        /// Gets and sets the ReleaseRole
        /// </summary>
        [XmlAttribute("ReleaseRole")]
        public virtual Role ReleaseRole
        {
            get;
            // This is the role tied to release. It is null when no role is set.
            set;
        }

        /// <summary>
        /// Gets and sets the SourceEntity
        /// </summary>
        [XmlAttribute("SourceEntity")]
        public new virtual Material SourceEntity
        {
            get;
            // SourceEntity and TargetEntity hide the base members through new.
            set;
        }

        /// <summary>
        /// Gets and sets the TargetEntity
        /// </summary>
        [XmlAttribute("TargetEntity")]
        public new virtual Reason TargetEntity
        {
            get;
            set;
        }
    }
}
