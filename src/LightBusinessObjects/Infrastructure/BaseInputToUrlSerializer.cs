using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Writes an input object as the query string of a GET operation.
    /// </summary>
    public static class BaseInputToUrlSerializer
    {
        /// <summary>
        /// Serializes the public properties of the input that hold a simple value (text, number,
        /// boolean, enum, date or identifier) as name=value pairs, escaped and joined by "&amp;".
        /// Properties that are null or hold objects or collections are left out.
        /// </summary>
        /// <param name="input">The input object.</param>
        /// <returns>The query string, without the leading "?".</returns>
        public static string SerializeToQueryString(object input)
        {
            if (input == null)
            {
                return string.Empty;
            }

            var pairs = new List<string>();
            foreach (var property in input.GetType().GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                var value = property.GetValue(input, null);
                if (value == null)
                {
                    continue;
                }

                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                string text;
                if (value is DateTime dateTime)
                {
                    text = dateTime.ToString("o", CultureInfo.InvariantCulture);
                }
                else if (type.IsPrimitive || type.IsEnum || value is string || value is decimal || value is Guid || value is TimeSpan)
                {
                    text = Convert.ToString(value, CultureInfo.InvariantCulture);
                }
                else
                {
                    continue;
                }

                pairs.Add($"{Uri.EscapeDataString(property.Name)}={Uri.EscapeDataString(text)}");
            }

            return string.Join("&", pairs);
        }
    }
}
