using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the MarkUnitsAsLost method
    /// </summary>
    public class MarkUnitsAsLossOuput : BaseOutput
    {
        /// <summary>
        /// Map Layer that has the unit marked as loss
        /// </summary>
        public MapLayer MapLayer { get; set; }
    }
}
