using System.Collections.Generic;
using System.Runtime.Serialization;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// ProductBinning collection.
    /// </summary>
    [CollectionDataContract(Name = "ProductBinningList", ItemName = "ProductSubProduct", Namespace = Constants.TorvonixSchema)]
    public class ProductBinningCollection : List<ProductBinning>
    {
    }
}
