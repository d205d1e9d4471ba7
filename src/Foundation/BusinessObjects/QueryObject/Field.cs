using System;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using Torvonix.Foundation.BusinessObjects.QueryObject.Enums;
using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    /// <summary>
    /// Class that models a Field present in a Query object (e.g. QueryObject)
    /// </summary>
    public class Field
    {
        /// <summary>
        /// Name of the field
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Field Alias. Used for columns with a function applied to them
        /// </summary>
        public string Alias { get; set; }
        /// <summary>
        /// Position of the field in the Select
        /// </summary>
        public int Position { get; set; }
        /// <summary>
        /// Sorting type defined for the field
        /// </summary>
        public FieldSort Sort { get; set; }
        /// <summary>
        /// Determines if the Field is a UserAttribute
        /// </summary>
        public bool IsUserAttribute { get; set; }
        /// <summary>
        /// Field Display Format Name indicates the Display Format id assigned to the Field. Display Format indicates how the data present in the field should be shown.
        /// </summary>
        public string DisplayFormatName { get; set; }
        /// <summary>
        /// Field Display Style Name Field. Display Style Indicates how the data present in the field should be highlighted depending on it's values.
        /// </summary>
        public string DisplayStyleName { get; set; }
        /// <summary>
        /// FieldDisplayConditional Style Name Field. Display Conditional Style Indicates how the data present in the field should be highlighted depending on it's values.
        /// </summary>
        public string DisplayConditionalStyleName { get; set; }
        /// <summary>
        /// Aggregation function that should be applied to the Field
        /// </summary>
        public FieldAggregateFunction AggregateFunction { get; set; }
        /// <summary>
        /// Type of object (Entity, Smart Table, Generic Table, etc...)
        /// </summary>
        public QueryObjectType ObjectType { get; set; }
        /// <summary>
        /// Query alias related to the field according to selected query object
        /// </summary>
        public string ObjectAlias { get; set; }
        /// <summary>
        /// Name of the object Entity: "Id", ST: "SmartTableName", GT: "GenericTableName", etc...
        /// </summary>
        public string ObjectName { get; set; }
    }
}
