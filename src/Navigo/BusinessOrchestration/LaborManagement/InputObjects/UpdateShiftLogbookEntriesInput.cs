using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using Newtonsoft.Json;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Input Object used in UpdateShiftLogbookEntries
    /// </summary>
    public class UpdateShiftLogbookEntriesInput : BaseInput
    {
        /// <summary>
        ///  gets or sets the shift logbook
        /// </summary>
        public ShiftLogbook ShiftLogbook { get; set; }

        /// <summary>
        ///  gets or sets the shift logbook entries
        /// </summary>
        public ShiftLogbookEntryCollection ShiftLogbookEntries { get; set; }

        /// <summary>
        /// UpdateShiftLogbookEntriesSync - Ref -me Gateway
        /// </summary>
        /// <returns>UpdateShiftLogbookEntriesOutput</returns>
        public UpdateShiftLogbookEntriesOutput UpdateShiftLogbookEntriesSync()
        {
            // A new client is made per call, and nothing from an earlier add or sign-off request
            // is reused.
            ShiftLogbookManagementClient shiftLogbookManagementClient = new ShiftLogbookManagementClient();
            // The entries are sent with their logbook in a single request, and the call waits for
            // the reply; exceptions are not caught here.
            return shiftLogbookManagementClient.UpdateShiftLogbookEntries(this);
        }
    }
}
