using System.Collections.Generic;
using System.Runtime.Serialization;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    ///   Production Order Collection TorvonixTimer relation N:N.
    /// </summary>
    [CollectionDataContract(Name = "ProductionOrderTorvonixTimerList", ItemName = "ProductionOrderTorvonixTimer", Namespace = Constants.TorvonixSchema)]
    public class ProductionOrderTorvonixTimerCollection : List<ProductionOrderTorvonixTimer>
    {
    }
}
