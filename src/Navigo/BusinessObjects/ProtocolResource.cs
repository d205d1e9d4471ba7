namespace Torvonix.Navigo.BusinessObjects
{
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class ProtocolResource: EntityRelation
    {
        /// <summary>
        /// Gets and sets the SourceEntity
        /// </summary>
        [XmlAttribute("SourceEntity")]
        public new virtual ProtocolInstance SourceEntity
        {
            // Links a ProtocolInstance to a Resource. SourceEntity hides the base member through
            // new.
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the TargetEntity
        /// </summary>
        [XmlAttribute("TargetEntity")]
        public new virtual Resource TargetEntity
        {
            // This hides the base TargetEntity through new and is typed as Resource.
            get;
            set;
        }
    }
}
