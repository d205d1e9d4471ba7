using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects
{
    /// <summary>
    /// RemoveFabLiveLayerMappedDashboardPropertiesOutput
    /// </summary>
    public class RemoveFabLiveLayerMappedDashboardPropertiesOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty FabLiveLayer
        /// </summary>
        public FabLiveLayer FabLiveLayer { get; set; }
    }
}
