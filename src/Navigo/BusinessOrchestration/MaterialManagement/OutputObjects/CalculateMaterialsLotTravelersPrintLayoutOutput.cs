using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Class to hold the output for the 'CalculateMaterialsLotTravelersPrintLayout' business object.
    /// </summary>
    public class CalculateMaterialsLotTravelersPrintLayoutOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the Material collection.
        /// </summary>
        /// <value>
        /// The material collection.
        /// </value>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// Returns components collected by the business object 'Lot Traveler Aggregation'.
        /// </summary>
        /// <value>
        /// The Collection with objects that contain the data necessary for print Material Travelers.
        /// </value>
        public PreviewAndPrintLayoutCollection PrintLayouts { get; set; }
    }
}
