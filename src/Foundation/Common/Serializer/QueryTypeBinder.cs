using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.Common.Serializer
{
    /// <summary>
    /// Binds the type names read by <see cref="QueryJsonConverter"/>: only this library's types,
    /// plain values (numbers, strings, dates, ...) and arrays, lists and nullables of them are
    /// created from a "$type"; any other type name fails the read of that value.
    /// </summary>
    public class QueryTypeBinder : ISerializationBinder
    {
        private readonly DefaultSerializationBinder defaultBinder = new DefaultSerializationBinder();

        /// <summary>
        /// Resolves a type name read from JSON, if the type is allowed in a query.
        /// </summary>
        public Type BindToType(string assemblyName, string typeName)
        {
            Type type = defaultBinder.BindToType(assemblyName, typeName);
            if (!IsAllowed(type))
            {
                throw new JsonSerializationException($"Type '{typeName}' is not allowed in a query.");
            }

            return type;
        }

        /// <summary>
        /// Writes the type name as the default binder does.
        /// </summary>
        public void BindToName(Type serializedType, out string assemblyName, out string typeName)
        {
            defaultBinder.BindToName(serializedType, out assemblyName, out typeName);
        }

        private static bool IsAllowed(Type type)
        {
            if (type.IsArray)
            {
                return IsAllowed(type.GetElementType());
            }

            if (type.IsGenericType)
            {
                Type definition = type.GetGenericTypeDefinition();
                if (definition != typeof(List<>) && definition != typeof(Collection<>) && definition != typeof(Nullable<>))
                {
                    return false;
                }

                foreach (Type argument in type.GetGenericArguments())
                {
                    if (!IsAllowed(argument))
                    {
                        return false;
                    }
                }

                return true;
            }

            return type.Assembly == typeof(QueryTypeBinder).Assembly
                || type.IsPrimitive
                || type == typeof(string)
                || type == typeof(decimal)
                || type == typeof(DateTime)
                || type == typeof(DateTimeOffset)
                || type == typeof(TimeSpan)
                || type == typeof(Guid);
        }
    }
}
