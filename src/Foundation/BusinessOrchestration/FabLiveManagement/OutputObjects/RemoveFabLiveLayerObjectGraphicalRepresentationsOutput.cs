using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects
{
    /// <summary>
    /// RemoveFabLiveLayerObjectGraphicalRepresentationsOutput
    /// </summary>
    public class RemoveFabLiveLayerObjectGraphicalRepresentationsOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty FabLiveLayer
        /// </summary>
        public FabLiveLayer FabLiveLayer { get; set; }
    }
}
