using Newtonsoft.Json;
using System;
using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Foundation.Common.Serializer
{
    /// <summary>
    /// class QueryJsonConverter to write and read the Query of a QueryObject so that the values of
    /// its filters and parameters keep their types
    /// </summary>
    /// <remarks>
    /// Filter.Value and QueryParameter.Value are declared as object. The query is written with
    /// type names on such values ("$type", and "$values" for collections), so an Entity subclass
    /// (e.g Product, Equipment) or a typed collection comes back as what was sent, through
    /// <see cref="FilterValueJsonConverter"/>. Primitive values carry no type name: a JSON integer
    /// reads as long, a date as DateTime. The other settings of the calling serializer are kept.
    /// </remarks>
    /// <seealso cref="Newtonsoft.Json.JsonConverter" />
    public class QueryJsonConverter : JsonConverter
    {
        #region Json Converter Methods

        /// <summary>
        /// Determines whether this instance can convert the specified object type.
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <returns><c>true</c> for <see cref="Query"/>; otherwise, <c>false</c>.</returns>
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(Query);
        }

        /// <summary>
        /// Reads the JSON representation of the Query.
        /// </summary>
        /// <param name="reader">The <see cref="JsonReader"/> to read from.</param>
        /// <param name="objectType">Type of the object.</param>
        /// <param name="existingValue">The existing value of object being read.</param>
        /// <param name="serializer">The calling serializer.</param>
        /// <returns>The Query, or null for a JSON null.</returns>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            TypeNameHandling previousTypeNameHandling = serializer.TypeNameHandling;
            try
            {
                serializer.TypeNameHandling = TypeNameHandling.Auto;
                return serializer.Deserialize(reader, typeof(Query));
            }
            finally
            {
                serializer.TypeNameHandling = previousTypeNameHandling;
            }
        }

        /// <summary>
        /// Writes the JSON representation of the Query.
        /// </summary>
        /// <param name="writer">The <see cref="JsonWriter"/> to write to.</param>
        /// <param name="value">The Query.</param>
        /// <param name="serializer">The calling serializer.</param>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            TypeNameHandling previousTypeNameHandling = serializer.TypeNameHandling;
            try
            {
                // Auto writes a type name only where the value's type differs from the declared
                // one, i.e. on the object-typed filter and parameter values
                serializer.TypeNameHandling = TypeNameHandling.Auto;
                serializer.Serialize(writer, value, typeof(Query));
            }
            finally
            {
                serializer.TypeNameHandling = previousTypeNameHandling;
            }
        }
        #endregion
    }
}
