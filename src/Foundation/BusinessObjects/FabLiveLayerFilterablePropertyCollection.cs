using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of FabLiveLayerFilterableProperty objects
    /// </summary>
    public class FabLiveLayerFilterablePropertyCollection : List<FabLiveLayerFilterableProperty>
    {
    }
}
