using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects
{
    /// <summary>
    /// AddFabLiveLayerObjectGraphicalRepresentationsOutput
    /// </summary>
    public class AddFabLiveLayerObjectGraphicalRepresentationsOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty FabLiveLayer
        /// </summary>
        public FabLiveLayer FabLiveLayer { get; set; }
    }
}
