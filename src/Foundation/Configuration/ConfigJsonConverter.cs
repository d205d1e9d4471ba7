/*
 * Reads a Config from JSON by hand, pulling each base and own property from a loaded JObject by
 * key. Children are read recursively, and Value is converted to the type named in ValueType.
 * Writing is switched off, so serializing a Config uses the default contract and only reading
 * comes here.
 */
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace Torvonix.Foundation.Configuration
{
    public class ConfigJsonConverter : JsonConverter
    {
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            Config instance = null;
            // A JSON null (for example "ParentConfig": null) is no object: it reads as null.
            if (reader.TokenType == JsonToken.Null)
            {
                return instance;
            }

            JObject jsonObject = JObject.Load(reader);

            if (jsonObject != null)
            {
                instance = new Config();

                var childConfigs = jsonObject.GetValue("ChildConfigs");
                if (childConfigs != null)
                {
                    // Passing the serializer keeps the caller's settings, and each child Config is
                    // read through this converter again.
                    instance.ChildConfigs = childConfigs.ToObject<ConfigCollection>(serializer);
                }

                // Keys read with non-nullable casts (CreatedOn, Id, IsSystem,
                // LastOperationHistorySeq, LastServiceHistoryId, LockType, ModifiedOn,
                // ObjectLocked, UniversalState) must be present with values, because casting a
                // missing key's null token throws; string and long? keys just become null.
                instance.CreatedBy = (string)jsonObject.GetValue("CreatedBy");
                instance.CreatedOn = (DateTime)jsonObject.GetValue("CreatedOn");
                instance.DataGroupId = (long?)jsonObject.GetValue("DataGroupId");
                instance.DataGroupName = (string)jsonObject.GetValue("DataGroupName");
                instance.Description = (string)jsonObject.GetValue("Description");
                instance.Id = (long)jsonObject.GetValue("Id");
                instance.IsSystem = (bool)jsonObject.GetValue("IsSystem");
                instance.LastOperationHistorySeq = (long)jsonObject.GetValue("LastOperationHistorySeq");
                instance.LastServiceHistoryId = (long)jsonObject.GetValue("LastServiceHistoryId");
                // LockType here and UniversalState below are read as integers, so the JSON must
                // hold their numeric values, not their names.
                instance.LockType = (LockType)(int)jsonObject.GetValue("LockType");
                instance.ModifiedBy = (string)jsonObject.GetValue("ModifiedBy");
                instance.ModifiedOn = (DateTime)jsonObject.GetValue("ModifiedOn");
                instance.Name = (string)jsonObject.GetValue("Name");
                instance.ObjectLocked = (bool)jsonObject.GetValue("ObjectLocked");

                var parentConfig = jsonObject.GetValue("ParentConfig");
                if (parentConfig != null)
                {
                    // Read without the caller's serializer, so only default settings apply; the
                    // JsonConverter attribute on Config still routes it here.
                    instance.ParentConfig = parentConfig.ToObject<Config>();
                }
                
                instance.Path = (string)jsonObject.GetValue("Path");
                instance.UniversalState = (UniversalState)(int)jsonObject.GetValue("UniversalState");
                instance.ValueType = (string)jsonObject.GetValue("ValueType");

                JToken valueToken = jsonObject.GetValue("Value");
                // With no ValueType, or no Value key, or a JSON null Value, Value is left unset
                // instead of guessing a type from the JSON.
                if (!String.IsNullOrEmpty(instance.ValueType) && valueToken != null && valueToken.Type != JTokenType.Null)
                {
                    Type type = null;
                    // Exact, case-sensitive match: a SecureString value is read as a plain string,
                    // so Value "abc" yields the string "abc".
                    if(instance.ValueType.Equals("System.Security.SecureString"))
                    {
                        type = Type.GetType("System.String", false, true);
                    }
                    else
                    {
                        // Case-insensitive, and returns null instead of throwing on an unknown
                        // name; a name without an assembly resolves only in the calling assembly
                        // or the core library. Example: System.Int32 with Value 5 gives a boxed
                        // int 5.
                        type = Type.GetType(instance.ValueType, false, true);
                    }

                    // An unresolved type leaves Value null rather than failing.
                    if (type != null)
                    {
                        instance.Value = valueToken.ToObject(type);
                    }
                }
            }

            return instance;
        }

        public override bool CanRead
        {
            get { return true; }
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        /// <summary>
        /// Exact type match only, so types derived from Config are not handled here.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(Config);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotImplementedException("Unnecessary because CanWrite is false. The type will skip the converter.");
        }
    }
}
