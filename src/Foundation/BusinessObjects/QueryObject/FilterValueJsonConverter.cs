using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections;
using System.Collections.Generic;


namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    /// <summary>
    /// class FilterValueJsonConverter to convert the Json Filters Value object to the correct
    /// object that needs to be executed
    /// </summary>
    /// <seealso cref="Newtonsoft.Json.JsonConverter" />
    public class FilterValueJsonConverter : JsonConverter
    {
        #region Class Methods
        /// <summary>
        /// Strips the assembly part from an assembly-qualified name, for example "A.B.Product,
        /// Some.Assembly" becomes "A.B.Product". Only the text before the first comma is kept.
        /// </summary>
        private Type TranslateTypeFromTypeAssemblyQualifiedName(string typeAssemblyQualifiedName, bool isServerSideExecution)
        {
            Type foundType = null;

            // Invalid type or does not contain namespace and class name
            if (string.IsNullOrWhiteSpace(typeAssemblyQualifiedName))
            {
                return foundType;
            }

            // If the Assembly Qualified name was sent, try to obtain only namespace and class name
            string qualifiedTypeNameParts = typeAssemblyQualifiedName.Substring(0, typeAssemblyQualifiedName.IndexOf(","));
            // A name that starts with a comma leaves an empty prefix, so this returns null. A name
            // with no comma at all makes IndexOf return -1, so Substring throws. ReadJson's catch
            // then turns that exception into a null result.
            if (string.IsNullOrWhiteSpace(qualifiedTypeNameParts))
            {
                return foundType;
            }

            // If a Qualified Type was assigned try to translate it
            return GetTypeFromTypeFullyQualifiedName(qualifiedTypeNameParts, isServerSideExecution);
        }

        /// <summary>
        /// Resolves a namespace-qualified type name by trying the name as given first, then
        /// appending each candidate assembly name in turn. Returns null when every lookup fails.
        /// Candidates are tried in a fixed order, so when a name exists in more than one assembly
        /// the first match wins.
        /// </summary>
        private Type GetTypeFromTypeFullyQualifiedName(string typeFullyQualifiedName, bool isServerSideExecution)
        {
            // Invalid type or does not contain namespace and class name
            Type foundType = null;
            if (string.IsNullOrWhiteSpace(typeFullyQualifiedName))
            {
                return foundType;
            }

            foundType = Type.GetType(typeFullyQualifiedName);
            if (foundType != null)
            {
                return foundType;
            }

            // Server-side resolution searches the three BusinessObjects assemblies, while
            // client-side resolution searches only Torvonix.LightBusinessObjects. Callers in this
            // file always pass false, so they always take the client-side path.
            if (isServerSideExecution)
            {
                foundType = Type.GetType($"{typeFullyQualifiedName}, Torvonix.Foundation.BusinessObjects");
                if (foundType != null)
                {
                    return foundType;
                }

                foundType = Type.GetType($"{typeFullyQualifiedName}, Torvonix.Navigo.BusinessObjects");
                if (foundType != null)
                {
                    return foundType;
                }

                foundType = Type.GetType($"{typeFullyQualifiedName}, Torvonix.Custom.BusinessObjects");
                if (foundType != null)
                {
                    return foundType;
                }
            }
            else
            {
                foundType = Type.GetType($"{typeFullyQualifiedName}, Torvonix.LightBusinessObjects");

                if (foundType != null)
                {
                    return foundType;
                }
            }
            return foundType;
        }
        #endregion

        #region Json Converter Methods
        
        /// <summary>
        /// Gets a value indicating whether this <see cref="FilterValueJsonConverter"/> can read JSON.
        /// </summary>
        public override bool CanRead
        {
            get
            {
                return base.CanRead;
            }
        }
        /// <summary>
        /// Gets a value indicating whether this <see cref="FilterValueJsonConverter"/> can write JSON.
        /// </summary>
        public override bool CanWrite
        {
            get
            {
                // This converter is read-only. Newtonsoft uses default serialization when writing,
                // so WriteJson is never called.
                return false;
            }
        }

        /// <summary>
        /// Determines whether this instance can convert the specified object type.
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <returns>
        ///   <c>true</c> if this instance can convert the specified object type; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanConvert(Type objectType)
        {
            // Accepts every type, so it applies wherever it is attached and is meant to be used
            // through an attribute, not registered globally.
            return true;
        }

        /// <summary>
        /// Reads the JSON representation of the object.
        /// </summary>
        /// <param name="reader">The <see cref="JsonReader"/> to read from.</param>
        /// <param name="objectType">Type of the object.</param>
        /// <param name="existingValue">The existing value of object being read.</param>
        /// <param name="serializer">The calling serializer.</param>
        /// <returns>
        /// The object value, or null if it could not be converted.
        /// </returns>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Any exception during conversion makes the method return null instead of propagating.
            // A malformed filter value therefore reads as a missing value.
            object convertedValue = null;
            try
            {
                switch (reader.TokenType)
                {

                    // Only for Object type convert the values in order to recognize Entity Subclasses (e.g Product, Equipment, Factory, etc)
                    case JsonToken.StartObject:
                        // Only untyped targets are rebuilt. A JSON object read into any other
                        // declared type leaves convertedValue null.
                        if (objectType == typeof(object))
                        {
                            // Read and deserialize as an object (Entity or basic types)
                            var objValue = serializer.Deserialize(reader, typeof(object));
                            if (objValue != null)
                            {
                                // Define an empty Entity Collection
                                EntityCollection entityCollection = new EntityCollection();

                                // If the object is an Entity collection then try to find the entities and
                                // transform them into the basic Entity abstract class
                                if (objValue is ICollection)
                                {
                                    foreach (var item in objValue as ICollection)
                                    {
                                        if (item is Entity)
                                        {
                                            var type = item.GetType();
                                            // Creates an Entity object based on the object AssemblyQualifiedName
                                            var entity = Activator.CreateInstance(TranslateTypeFromTypeAssemblyQualifiedName(type.AssemblyQualifiedName, false)) as Entity;
                                            if (entity != null)
                                            {
                                                // Copy the Id property
                                                if (entity is EntityVersion)
                                                {
                                                    var tempEntity = entity as EntityVersion;
                                                    tempEntity.Id = (item as EntityVersion).Id;
                                                    tempEntity.DefinitionId = (item as EntityVersion).DefinitionId;
                                                    entityCollection.Add(tempEntity);
                                                }
                                                else
                                                {
                                                    entity.Id = (item as Entity).Id;
                                                    entityCollection.Add(entity);
                                                }
                                            }
                                        }
                                    }
                                }

                                // If the collection had any entities return the EntityCollection for further processing
                                if (entityCollection.Count > 0)
                                {
                                    convertedValue = entityCollection;
                                }
                                else // Otherwise return the value in its correct type
                                {
                                    // Change the type of the Value before exiting the Read function
                                    convertedValue = Convert.ChangeType(objValue, objValue.GetType());
                                }
                            }
                        }

                        break;

                    // Try to convert JArray into the correct Collection type
                    case JsonToken.StartArray:
                        // Load the JSON object onto a JToken
                        var jsfValues = JToken.ReadFrom(reader);

                        if (!jsfValues.HasValues)
                        {
                            convertedValue = new List<object>();
                            break;
                        }

                        // Switch statements on the firstItem type of the Collection
                        var arrayType = jsfValues[0].Type;
                        switch (arrayType)
                        {

                            case JTokenType.None:
                                // Do nothing
                                break;

                            // JSON integers become long, so an int-sized filter value is widened.
                            // For example [3, 7] becomes List<long> {3, 7}.
                            case JTokenType.Integer:
                                convertedValue = jsfValues.ToObject<List<long>>();
                                break;

                            // Floats become decimal to avoid binary rounding in comparisons. For
                            // example [0.1] becomes 0.1m.
                            case JTokenType.Float:
                                convertedValue = jsfValues.ToObject<List<decimal>>();
                                break;

                            case JTokenType.String:
                                convertedValue = jsfValues.ToObject<List<string>>();
                                break;

                            case JTokenType.Boolean:
                                convertedValue = jsfValues.ToObject<List<bool>>();
                                break;

                            case JTokenType.Date:
                                convertedValue = jsfValues.ToObject<List<DateTime>>();
                                break;

                            case JTokenType.Bytes:
                                convertedValue = jsfValues.ToObject<List<byte>>();
                                break;

                            case JTokenType.TimeSpan:
                                convertedValue = jsfValues.ToObject<List<TimeSpan>>();
                                break;

                            case JTokenType.Object:
                                // Check if this an Entity type (e.g Product, Equipment, Factory, etc)
                                var entitiesFullName = jsfValues.SelectTokens("$..$type");
                                // SelectTokens returns an empty sequence, never null, so this
                                // branch is always entered. An array of objects with no recognised
                                // types leaves convertedValue null.
                                if (entitiesFullName != null)
                                {
                                    EntityCollection entityCollection = new EntityCollection();
                                    foreach (var entityFullName in entitiesFullName)
                                    {
                                        var qualifiedTypeName = entityFullName.Value<string>();
                                        if (!string.IsNullOrWhiteSpace(qualifiedTypeName)) // Validate if there was a valid type
                                        {
                                            // Only types whose name mentions one of these three
                                            // assembly names are instantiated. Any other "$type"
                                            // is skipped.
                                            if (qualifiedTypeName.Contains("Torvonix.Foundation.BusinessObjects") || qualifiedTypeName.Contains("Torvonix.Navigo.BusinessObjects") || qualifiedTypeName.Contains("Torvonix.Custom.BusinessObjects"))
                                            {
                                                // If a Qualified Type was assigned try to translate it
                                                var foundType = TranslateTypeFromTypeAssemblyQualifiedName(qualifiedTypeName, false);

                                                // If it is a valid entity type create the corresponding Entity type
                                                if (foundType != null)
                                                {
                                                    var entity = Activator.CreateInstance(foundType) as Entity;
                                                    if (entity != null)
                                                    {
                                                        // Look for Id property and assign its value
                                                        var idProperty = entityFullName.Parent.Parent.SelectToken("Id");
                                                        var definitionIdProperty = entityFullName.Parent.Parent.SelectToken("DefinitionId");
                                                        if (entity is EntityVersion)
                                                        {
                                                            var tempEntity = entity as EntityVersion;
                                                            tempEntity.Id = idProperty != null ? idProperty.Value<long>() : 0;
                                                            tempEntity.DefinitionId = definitionIdProperty != null ? definitionIdProperty.Value<long>() : 0;
                                                            entityCollection.Add(tempEntity);
                                                        }
                                                        else
                                                        {
                                                            entity.Id = idProperty != null ? idProperty.Value<long>() : 0;
                                                            entityCollection.Add(entity);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // If some results were transformed then add the result
                                    if (entityCollection != null && entityCollection.Count > 0)
                                    {
                                        convertedValue = entityCollection;
                                    }
                                }

                                break;
                        }

                        break;

                    default:
                        // Primitive tokens such as numbers, strings and null are returned exactly
                        // as the reader parsed them, with no type conversion.
                        convertedValue = reader.Value;
                        break;
                }
            }
            catch (JsonException)
            {
                convertedValue = null;
            }
            catch (Exception)
            {
                convertedValue = null;
            }

            return convertedValue;
        }

        /// <summary>
        /// Writes the JSON representation of the object.
        /// </summary>
        /// <param name="writer">The <see cref="JsonWriter"/> to write to.</param>
        /// <param name="value">The value.</param>
        /// <param name="serializer">The calling serializer.</param>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Do nothing
        }
        #endregion
    }
}
