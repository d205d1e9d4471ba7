using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of FabLiveLayer objects
    /// </summary>
    public class FabLiveLayerCollection : List<FabLiveLayer>
    {
    }
}
