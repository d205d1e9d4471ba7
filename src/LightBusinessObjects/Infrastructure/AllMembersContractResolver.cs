using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Writes and reads every public member of the business objects. Their DataContract attributes
    /// mark no DataMember, which would otherwise leave every object empty on the wire.
    /// </summary>
    internal class AllMembersContractResolver : DefaultContractResolver
    {
        /// <summary>
        /// Creates the properties as if the type opted out of member serialization, unless the
        /// type chooses its members itself with a JsonObject attribute.
        /// </summary>
        protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
        {
            return base.CreateProperties(type, type.IsDefined(typeof(JsonObjectAttribute), false) ? memberSerialization : MemberSerialization.OptOut);
        }
    }
}
