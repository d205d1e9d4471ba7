using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects
{
    /// <summary>
    /// FullUpdateFabLiveLayerOutput
    /// </summary>
    public class FullUpdateFabLiveLayerOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty FabLiveLayer
        /// </summary>
        public FabLiveLayer FabLiveLayer { get; set; }
    }
}
