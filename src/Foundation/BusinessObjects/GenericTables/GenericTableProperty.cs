using Torvonix.Foundation.Common.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects.GenericTables
{
    /// <summary>
    /// Class to represent a Generic Table Property
    /// </summary>
    public class GenericTableProperty : CoreBase
    {
        /// <summary>
        /// object with the Property default value
        /// </summary>
        public object DefaultValue { get; set; }
        /// <summary>
        /// String with the description of the Property
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// id of the generic table the property belongs to
        /// </summary>
        public long GenericTableId { get; set; }
        /// <summary>
        /// Boolean to identify if the property is Indexed
        /// </summary>
        public bool IsIndexed { get; set; }
        /// <summary>
        /// Boolean to identify if the property is a key
        /// </summary>
        public bool IsKey { get; set; }
        /// <summary>
        /// Boolean to identify if the property is Mandatory
        /// </summary>
        public bool IsMandatory { get; set; }
        /// <summary>
        /// String with the name of the Property
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Int with the position of the property in the Generic Table Properties list
        /// </summary>
        public int Position { get; set; }
        /// <summary>
        /// Int with the the property Precision, only used for decimal Scalar Types
        /// </summary>
        public int Precision { get; set; }
        /// <summary>
        /// String with the name of the Reference related to the property
        /// </summary>
        public string ReferenceName { get; set; }
        /// <summary>
        /// Long with the reference property id
        /// </summary>
        public long ReferencePropertyId { get; set; }
        /// <summary>
        /// Object with the Reference Type
        /// </summary>
        public Common.ReferenceType ReferenceType { get; set; }
        /// <summary>
        /// Long with the reference type id
        /// </summary>
        public long ReferenceTypeId { get; set; }
        /// <summary>
        /// GenericType Scalar Type
        /// </summary>
        public ScalarType ScalarType { get; set; }
        /// <summary>
        /// Int with the property size
        /// </summary>
        public int Size { get; set; }
        /// <summary>
        /// String with the values range that the Property can have
        /// </summary>
        public string ValidationRange { get; set; }
        /// <summary>
        /// String with the value that the Property needs to match, using a Regex
        /// </summary>
        public string ValidationRegex { get; set; }
    }
}
