using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Represents a collection of Entity.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace = "", ItemName = "ItemOf")]
    [XmlInclude(typeof(Entity))]
    public class EntityCollection : List<Entity>
    {
    }
}
