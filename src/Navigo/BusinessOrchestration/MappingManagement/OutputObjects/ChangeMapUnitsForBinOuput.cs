using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the ChangeMapUnitsForBin
    /// </summary>
    public class ChangeMapUnitsForBinOuput: BaseOutput
    {
        /// <summary>
        /// Map Layer that has the unit changed
        /// </summary>
        public MapLayer MapLayer { get; set; }
    }
}
