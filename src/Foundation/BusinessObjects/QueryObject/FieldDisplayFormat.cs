using Newtonsoft.Json;
using System;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    /// <summary>
    /// Class that models a Field Display Format present in a Query object (e.g. QueryObject)
    /// </summary>
    public class FieldDisplayFormat
    {
        /// <summary>
        /// Field Display format Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Field Display Format Category
        /// </summary>
        public FieldDisplayFormatCategory Category { get; set; }
        /// <summary>
        /// Field Display Format Code indicates the format arrangement of the field visualization, for example: "#.#" for a 1 decimal number
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Field Display Format Scalar Type indicates the type that the field can show depending on its arrangement, for example this should be a number for a 1 decimal format
        /// </summary>
        public string ScalarType { get; set; }
        /// <summary>
        /// Field Display Format native type Depending of the Scalar Type, for example String, Number, Date...
        /// </summary>
        public string NativeType { get; set; }
    }
}
