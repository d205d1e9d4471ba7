namespace Torvonix.Navigo.BusinessObjects
{
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;



    /// <summary>
    /// Entity Instance
    /// </summary>
    public class DataCollectionLimitSet: EntityVersion
    {
        /// <summary>
        /// Gets and sets the DataCollection
        /// </summary>
        [XmlAttribute("DataCollection")]
        public virtual DataCollection DataCollection
        {
            // This is a back-reference to the owning DataCollection, which also lists this set in
            // DataCollectionLimitSets. Nothing here keeps the two in sync.
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the MainStateModelStateReason
        /// </summary>
        [XmlAttribute("MainStateModelStateReason")]
        public virtual string MainStateModelStateReason
        {
            get;
            // This is a free-string reason and may be null.
            set;
        }

        /// <summary>
        /// Gets and sets the DataCollectionParameterLimits
        /// </summary>

        [XmlArray("DataCollectionParameterLimits", IsNullable = true)]
        [XmlArrayItem("DataCollectionParameterLimit", typeof(DataCollectionParameterLimit))]
        public virtual DataCollectionParameterLimitCollection DataCollectionParameterLimits
        {
            get;
            // These are the per-parameter limits of this set. The list is null until assigned.
            set;
        }
    }
}
