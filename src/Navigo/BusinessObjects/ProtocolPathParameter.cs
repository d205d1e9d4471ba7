namespace Torvonix.Navigo.BusinessObjects
{
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessObjects.QueryObject;




    /// <summary>
    /// Path-level counterpart of ProtocolStateDetailParameter. It uses the same SourceType enum.
    /// </summary>
    public class ProtocolPathParameter : StateModelFlowPathParameter
    {

        /// <summary>
        /// Gets and sets the SourceEntity
        /// </summary>
        [XmlAttribute("SourceEntity")]
        public new virtual ProtocolPath SourceEntity
        {
            get;
            // This hides the base SourceEntity through new, so a base-typed reference sees a
            // different, separately stored value.
            set;
        }

        /// <summary>
        /// Gets and sets the TargetEntity
        /// </summary>
        [XmlAttribute("TargetEntity")]
        public new virtual ProtocolParameter TargetEntity
        {
            get;
            // This also hides the base member through new. Assignments through a base reference do
            // not reach it.
            set;
        }


        /// <summary>
        /// Gets and sets the Source
        /// </summary>
        [XmlAttribute("Source")]
        public virtual string Source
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
            // This reuses ProtocolStateDetailParameterSourceType, so changes to that enum affect
            // both the path and state detail mappings.
            set;
        }

        /// <summary>
        /// Gets and sets the SourceQuery
        /// </summary>
        [XmlAttribute("SourceQuery")]
        public virtual QueryObject SourceQuery
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the DataType
        /// </summary>
        [XmlAttribute("DataType")]
        public virtual StateModelFlowParameterType DataType
        {
            get;
            // This is a non-nullable enum that defaults to its zero member.
            set;
        }
    }
}
