using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using Newtonsoft.Json;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Input Object used in GetAllShiftLogbookForArea
    /// </summary>
    public class GetAllShiftLogbookForAreaInput : BaseInput
    {
        /// <summary>
        ///  gets or sets the area
        /// </summary>
        public Area Area { get; set; }

        /// <summary>
        /// GetAllShiftLogbookForAreaSync - REF-ME Gateway
        /// </summary>
        /// <returns>GetAllShiftLogbookForAreaOutput</returns>
        public GetAllShiftLogbookForAreaOutput GetAllShiftLogbookForAreaSync()
        {
            // A fresh client is made per call, of the type shared by all shift logbook requests.
            ShiftLogbookManagementClient shiftLogbookManagementClient = new ShiftLogbookManagementClient();
            // Area is sent as set, with no null check here, and the call blocks until the service
            // answers.
            return shiftLogbookManagementClient.GetAllShiftLogbookForArea(this);
        }
    }
}
