using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Represents an collection of FabLive3DLayerFilterableProperty.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace = "", ItemName = "ItemOf")]
    [XmlInclude(typeof(FabLive3DLayerFilterableProperty))]
    public class FabLive3DLayerFilterablePropertyCollection : List<FabLive3DLayerFilterableProperty>
    {
    }
}
