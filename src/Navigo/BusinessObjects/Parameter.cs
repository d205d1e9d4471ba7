/*
 * Describes a parameter's data type, unit, format, scale and validation settings as plain
 * properties. ParameterCollection is a List<Parameter>.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    public class Parameter : Torvonix.Foundation.BusinessObjects.EntityInstance
    {
        public String DataFormat { get; set; }
        /// <summary>
        /// The maximum and minimum bounds are separate nullable decimals. Either may be null on its
        /// own, and the setters never compare them.
        /// </summary>
        public Nullable<decimal> DataNumValidationMax { get; set; }
        public Nullable<decimal> DataNumValidationMin { get; set; }
        public Nullable<int> DataScale { get; set; }
        public String DataTextValidation { get; set; }
        public ParameterDataType DataType { get; set; }
        public String DataUnit { get; set; }
        public String DisplayName { get; set; }
        public String ParameterCalculationFunction { get; set; }
        public ParameterScope ParameterScope { get; set; }
        public String Type { get; set; }
    }

    /// <summary>
    /// Class to represent an Parameter Collection
    /// </summary>
    public class ParameterCollection : List<Parameter>
    {
    }
}
