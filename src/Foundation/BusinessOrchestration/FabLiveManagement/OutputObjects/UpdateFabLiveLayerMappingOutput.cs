using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects
{
    /// <summary>
    /// UpdateFabLiveLayerMappingOutput
    /// </summary>
    public class UpdateFabLiveLayerMappingOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty FabLiveLayerMapping
        /// </summary>
        public FabLiveLayerSensitiveMapping FabLiveLayerMapping { get; set; }
    }
}
