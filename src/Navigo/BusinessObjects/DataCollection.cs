namespace Torvonix.Navigo.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessObjects.QueryObject;




    /// <summary>
    /// Versioned data collection definition. It holds the limit sets and the parameters that
    /// instances of it are collected against.
    /// </summary>
    public class DataCollection : EntityVersion
    {



        /// <summary>
        /// Gets and sets the Type
        /// </summary>
        [XmlAttribute("Type")]
        public virtual string Type
        {
            get;


            // Type is a free string, not an enum, so no value is checked here.
            set;
        }

        /// <summary>
        /// Gets and sets the SPCPostMode
        /// </summary>
        [XmlAttribute("SPCPostMode")]
        public virtual SPCPostMode SPCPostMode
        {
            get;
            // This is a non-nullable enum. An unset value takes the enum member whose value is
            // zero, so it can't be told apart from an explicit choice of that member.
            set;
        }

        /// <summary>
        /// Gets and sets the DataCollectionLimitSets
        /// </summary>

        [XmlArray("DataCollectionLimitSets", IsNullable = true)]
        [XmlArrayItem("DataCollectionLimitSet", typeof(DataCollectionLimitSet))]
        public virtual DataCollectionLimitSetCollection DataCollectionLimitSets
        {
            get;
            // This stays null until assigned. With IsNullable = true a null list is written as a
            // nil element, not left out, so readers must handle both null and empty.
            set;
        }

        /// <summary>
        /// Gets and sets the DataCollectionParameters
        /// </summary>

        [XmlArray("DataCollectionParameters", IsNullable = true)]
        [XmlArrayItem("DataCollectionParameter", typeof(DataCollectionParameter))]
        public virtual DataCollectionParameterCollection DataCollectionParameters
        {
            get;
            // This is null until assigned. Each item is written as a DataCollectionParameter
            // element, so renaming the item name breaks existing XML.
            set;
        }
    }
}
