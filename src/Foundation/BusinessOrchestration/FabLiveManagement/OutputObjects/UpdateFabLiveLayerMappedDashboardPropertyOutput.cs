using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects
{
    /// <summary>
    /// UpdateFabLiveLayerMappedDashboardPropertyOutput
    /// </summary>
    public class UpdateFabLiveLayerMappedDashboardPropertyOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty FabLiveMappedDashboardProperty
        /// </summary>
        public FabLiveMappedDashboardProperty FabLiveMappedDashboardProperty { get; set; }
    }
}
