using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of FabLiveLayerSensitiveMapping objects
    /// </summary>
    public class FabLiveLayerSensitiveMappingCollection : List<FabLiveLayerSensitiveMapping>
    {
    }
}
