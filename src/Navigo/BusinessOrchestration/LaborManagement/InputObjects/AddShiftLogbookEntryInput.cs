using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using Newtonsoft.Json;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Input Object used in AddShiftLogbookEntry
    /// </summary>
    public class AddShiftLogbookEntryInput : BaseInput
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
        /// AddShiftLogbookEntrySync - Ref -me Gateway
        /// </summary>
        /// <returns>AddShiftLogbookEntryOutput</returns>
        public AddShiftLogbookEntryOutput AddShiftLogbookEntrySync()
        {
            // A separate client is created per call, of the same type the other shift logbook
            // requests use.
            ShiftLogbookManagementClient shiftLogbookManagementClient = new ShiftLogbookManagementClient();
            // The logbook and its entries go in one request, so the entries reach the service
            // together with the logbook they belong to; the result is returned synchronously.
            return shiftLogbookManagementClient.AddShiftLogbookEntry(this);
        }
    }
}
