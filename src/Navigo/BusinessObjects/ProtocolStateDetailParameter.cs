namespace Torvonix.Navigo.BusinessObjects
{
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessObjects.QueryObject;




    /// <summary>
    /// Maps a value into a protocol parameter when a state detail applies. The value comes from a
    /// literal source, a query or a source type.
    /// </summary>
    public class ProtocolStateDetailParameter : StateModelFlowStateDetailParameter
    {


        /// <summary>
        /// Gets and sets the Source
        /// </summary>
        [XmlAttribute("Source")]
        public virtual string Source
        {
            get;
            // Source is a free string. How it is read depends on SourceType.
            set;
        }

        /// <summary>
        /// Gets and sets the SourceEntity
        /// </summary>
        [XmlAttribute("SourceEntity")]
        public virtual ProtocolStateDetail SourceEntity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the SourceType
        /// </summary>
        [XmlAttribute("SourceType")]
        public virtual ProtocolStateDetailParameterSourceType SourceType
        {
            get;
            // This is a non-nullable enum, so an unset value reads as the zero member.
            set;
        }

        /// <summary>
        /// Gets and sets the SourceQuery
        /// </summary>
        [XmlAttribute("SourceQuery")]
        public virtual QueryObject SourceQuery
        {
            get;
            // This is a query reference and is null when no query is used.
            set;
        }

        /// <summary>
        /// Gets and sets the TargetEntity
        /// </summary>
        [XmlAttribute("TargetEntity")]
        public virtual ProtocolParameter TargetEntity
        {
            get;
            // This is the ProtocolParameter that receives the value. It is not tied to
            // SourceEntity by this class.
            set;
        }
    }
}
