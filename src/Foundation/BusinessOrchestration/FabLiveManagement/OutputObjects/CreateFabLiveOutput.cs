using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects
{
    /// <summary>
    /// CreateFabLiveOutput
    /// </summary>
    public class CreateFabLiveOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty FabLive
        /// </summary>
        public FabLive FabLive { get; set; }
    }
}
