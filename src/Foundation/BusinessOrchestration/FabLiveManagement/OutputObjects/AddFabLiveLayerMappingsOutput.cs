using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects
{
    /// <summary>
    /// AddFabLiveLayerMappingsOutput
    /// </summary>
    public class AddFabLiveLayerMappingsOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty FabLiveLayer
        /// </summary>
        public FabLiveLayer FabLiveLayer { get; set; }
    }
}
