namespace Torvonix.Navigo.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class ChartContextInformation : EntityInstance
    {
        /// <summary>
        /// Gets and sets the ContextSource
        /// </summary>
        [XmlAttribute("ContextSource")]
        public virtual string ContextSource
        {
            // Context source for a Chart. IsKey and KeyOrder mark and order the key parts.
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the ContextType
        /// </summary>
        [XmlAttribute("ContextType")]
        public virtual ChartContextInformationType ContextType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the IsKey
        /// </summary>
        [XmlAttribute("IsKey")]
        public virtual bool IsKey
        {
            get;
            // This defaults to false.
            set;
        }

        /// <summary>
        /// Gets and sets the KeyOrder
        /// </summary>
        [XmlAttribute("KeyOrder")]
        public virtual Int32 KeyOrder
        {
            get;
            // This defaults to 0, and duplicate KeyOrder values are not prevented here.
            set;
        }
    }
}
