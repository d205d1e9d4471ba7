using System.Collections.Generic;
using System.Runtime.Serialization;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// SubProduct collection.
    /// </summary>
    [CollectionDataContract(Name = "SubProductList", ItemName = "SubProduct", Namespace = Constants.TorvonixSchema)]
    public class SubProductCollection : List<SubProduct>
    {
    }
}
