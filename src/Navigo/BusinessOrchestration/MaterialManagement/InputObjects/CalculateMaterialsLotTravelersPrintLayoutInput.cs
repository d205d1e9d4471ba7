using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the CalculateMaterialsLotTravelersPrintLayoutInput
    /// </summary>
    public class CalculateMaterialsLotTravelersPrintLayoutInput : BaseInput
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
        /// Gets or sets the IsToLoadDocumentLayoutAsJSON
        /// </summary>
        public bool? IsToLoadDocumentLayoutAsJSON { get; set; }

        /// <summary>
        /// Perform synchronous service call for CalculateMaterialsLotTravelersPrintLayout
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public CalculateMaterialsLotTravelersPrintLayoutOutput CalculateMaterialsLotTravelersPrintLayoutSync()
        {
            // A new client is created for every call and is not kept or closed here; repeated
            // layout calculations each build their own proxy.
            MaterialManagementClient client = new MaterialManagementClient();
            // The call blocks until the reply arrives. PrintScope and IsToLoadDocumentLayoutAsJSON
            // are nullable, so leaving them unset sends null rather than a default value.
            return client.CalculateMaterialsLotTravelersPrintLayout(this);
        }
    }
}
