using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using Newtonsoft.Json;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Input Object used in GetAllShiftLogbookEntriesForAreaOrResource
    /// </summary>
    public class GetAllShiftLogbookEntriesForAreaOrResourceInput : BaseInput
    {
        /// <summary>
        ///  gets or sets the area
        /// </summary>
        public Area Area { get; set; }

        /// <summary>
        ///  gets or sets the resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// gets or sets the FilterCollection
        /// </summary>
        /// <remarks>If this attribute is not informed, the workflow get the latest entries by default.</remarks>
        public FilterCollection FilterCollection { get; set; }

        /// <summary>
        ///  Get all Shift Logbook Entries for an area
        /// </summary>
        /// <returns>GetAllShiftLogbookEntriesForAreaOrResourceOutput</returns>
        public GetAllShiftLogbookEntriesForAreaOrResourceOutput GetAllShiftLogbookEntriesForAreaOrResourceSync()
        {
            // One client instance is made per call, and it is not stored on this input.
            ShiftLogbookManagementClient shiftLogbookManagementClient = new ShiftLogbookManagementClient();

            // Area and Resource are both sent as set; this method neither picks one nor requires
            // either, and leaves the FilterCollection default described above to the service.
            return shiftLogbookManagementClient.GetAllShiftLogbookEntriesForAreaOrResource(this);
        }
    }
}
