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
    /// Represents an collection of FabLive3DLayerAppearancePropertyBehavior.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace = "", ItemName = "ItemOf")]
    [XmlInclude(typeof(FabLive3DLayerAppearancePropertyBehavior))]
    public class FabLive3DLayerAppearancePropertyBehaviorCollection : List<FabLive3DLayerAppearancePropertyBehavior>
    {
    }
}
