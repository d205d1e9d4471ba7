using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using Newtonsoft.Json;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Input Object used in SignOffShiftLogbook
    /// </summary>
    public class SignOffShiftLogbookInput : BaseInput
    {
        /// <summary>
        ///  gets or sets the shift logbook
        /// </summary>
        public ShiftLogbook ShiftLogbook { get; set; }

        /// <summary>
        /// SignOffShiftLogbookSync - Ref -me Gateway
        /// </summary>
        /// <returns>SignOffShiftLogbookOutput</returns>
        public SignOffShiftLogbookOutput SignOffShiftLogbookSync()
        {
            // Shift logbook requests use ShiftLogbookManagementClient, not the labor client, even
            // though this type sits in the LaborManagement namespace.
            ShiftLogbookManagementClient shiftLogbookManagementClient = new ShiftLogbookManagementClient();
            // The call blocks until the service replies, and any exception it raises propagates
            // unchanged.
            return shiftLogbookManagementClient.SignOffShiftLogbook(this);
        }
    }
}
