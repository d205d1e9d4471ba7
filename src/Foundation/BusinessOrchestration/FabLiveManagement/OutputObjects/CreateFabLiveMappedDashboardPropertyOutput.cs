using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects
{
    /// <summary>
    /// CreateFabLiveMappedDashboardPropertyOutput
    /// </summary>
    public class CreateFabLiveMappedDashboardPropertyOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty FabLiveMappedDashboardProperty
        /// </summary>
        public FabLiveMappedDashboardProperty FabLiveMappedDashboardProperty { get; set; }
    }
}
