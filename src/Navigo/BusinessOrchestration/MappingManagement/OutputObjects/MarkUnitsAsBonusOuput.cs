using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the MarkUnitsAsBonus method
    /// </summary>
    public class MarkUnitsAsBonusOuput : BaseOutput
    {
        /// <summary>
        /// Map Layer that has the unit marked as bonus
        /// </summary>
        public MapLayer MapLayer { get; set; }
    }
}
