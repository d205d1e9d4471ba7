using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects
{
    /// <summary>
    /// GetFabLiveDashboardByIdOutput
    /// </summary>
    public class GetFabLiveDashboardByIdOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty Dashboard
        /// </summary>
        public Dashboard Dashboard { get; set; }
    }
}
