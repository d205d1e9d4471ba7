/*
 * Looks up a FabLive by its long Id through the mobile management client. The
 * GetFabLiveByIdMobileOutput it returns holds the FabLive and an ExtraInformation string.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.MobileManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Configuration;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.MobileManagement.InputObjects
{
    /// <summary>
    /// GetFabLiveByIdMobileInput
    /// </summary>
    public class GetFabLiveByIdMobileInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// GetFabLiveByIdMobileSync
        /// </summary>
        public GetFabLiveByIdMobileOutput GetFabLiveByIdMobileSync()
        {
            MobileManagementClient mobileManagementClient = new MobileManagementClient();
            // Id defaults to 0 when never assigned, and that value is sent as it is.
            return mobileManagementClient.GetFabLiveByIdMobile(this);
        }
    }
}
