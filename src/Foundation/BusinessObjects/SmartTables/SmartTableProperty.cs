using Torvonix.Foundation.Common.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects.SmartTables
{
    /// <summary>
    /// Class to represent a Smart Table Property
    /// </summary>
    public class SmartTableProperty : CoreBase
    {
        /// <summary>
        /// String with the description of the Property
        /// </summary>
        public string Description { get; set; }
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
        /// Int with the position of the property in the Smart Table Properties list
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
        /// SmartType Scalar Type
        /// </summary>
        public ScalarType ScalarType { get; set; }
        /// <summary>
        /// Int with the property size
        /// </summary>
        public int Size { get; set; }
        /// <summary>
        /// Long with the Smart Table id
        /// </summary>
        public long SmartTableId { get; set; }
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
