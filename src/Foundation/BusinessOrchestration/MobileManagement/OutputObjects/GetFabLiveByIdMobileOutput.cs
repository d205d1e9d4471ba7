using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.MobileManagement.OutputObjects
{
    /// <summary>
    /// GetFabLiveByIdMobileOutput
    /// </summary>
    public class GetFabLiveByIdMobileOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty FabLive
        /// </summary>
        public FabLive FabLive { get; set; }

        /// <summary>
        /// GetProperty / SetProperty ExtraInformation
        /// </summary>
        public string ExtraInformation { get; set; }
    }
}
