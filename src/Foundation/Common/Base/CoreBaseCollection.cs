using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torvonix.Foundation.Common.Base
{
    /// <summary>
    /// Represents a collection of CoreBase.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace = "", ItemName = "ItemOf")]
    public class CoreBaseCollection : List<CoreBase>
    {
    }
}
