using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the PrintMaterialsLotTravelersInput
    /// </summary>
    public class PrintMaterialsLotTravelersInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Materials
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// Gets or sets the CurrentStepOnly
        /// </summary>
        public bool CurrentStepOnly { get; set; }

        /// <summary>
        /// Gets or sets the PrinterName
        /// </summary>
        public string PrinterName { get; set; }

        /// <summary>
        /// Gets or sets the PrintScope
        /// </summary>
        public LotTravelerPrintScope? PrintScope { get; set; }

        /// <summary>
        /// Perform synchronous service call for PrintMaterialLotTravelers
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public PrintMaterialsLotTravelersOutput PrintMaterialLotTravelersSync()
        {
            // A new client is created for every call and is not kept, reused or closed in this
            // method, so each print request opens its own proxy.
            MaterialManagementClient client = new MaterialManagementClient();
            // The whole object is passed as the request, so a PrintScope left unset goes as null
            // and CurrentStepOnly goes as false. The call blocks until the reply arrives.
            return client.PrintMaterialLotTravelers(this);
        }
    }
}
