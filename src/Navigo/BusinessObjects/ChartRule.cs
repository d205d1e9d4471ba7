namespace Torvonix.Navigo.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class ChartRule: EntityRelation
    {
        /// <summary>
        /// Gets and sets the SourceEntity
        /// </summary>
        [XmlAttribute("SourceEntity")]
        public new virtual Chart SourceEntity
        {
            // Links a Chart to a Rule, with an optional Protocol and an action Rule. Source and
            // target hide the base members through new.
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the TargetEntity
        /// </summary>
        [XmlAttribute("TargetEntity")]
        public new virtual Rule TargetEntity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Protocol
        /// </summary>
        [XmlAttribute("Protocol")]
        public virtual Protocol Protocol
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the Action
        /// </summary>
        [XmlAttribute("Action")]
        public virtual Rule Action
        {
            get;
            // Action is also typed Rule, separate from TargetEntity.
            set;
        }
    }
}
