using System;
using System.Net.Http;

namespace Torvonix.Foundation.Marshalling
{
    /// <summary>
    /// Wraps an <see cref="Enum"/> serializable JSON object
    /// </summary>
    public class EnumObjectForJsonSerialization
    {
        /// <summary>
        /// Serialized enum type
        /// </summary>
        public string EnumType { get; set; }

        /// <summary>
        /// Serialized enum type full name
        /// </summary>
        public string EnumTypeFullName { get; set; }

        /// <summary>
        /// Serialized enum value
        /// </summary>
        public int EnumValue { get; set; }
    }
}
