using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the MarkUnitsAsBonus method
    /// </summary>
    public class MarkUnitsAsBonusInput : BaseInput
    {
        /// <summary>
        /// Map Layer to be marked as bonus
        /// </summary>
        public MapLayer MapLayer { get; set; }

        /// <summary>
        /// Units of the map to be marked as bonus
        /// </summary>
        public Collection<UnitsInput> Units { get; set; }

        /// <summary>
        /// Indicates if the maps will be synchronized after the unit is marked as bonus. Default value is true.
        /// </summary>
        public bool? Synchronize { get; set; }

        /// <summary>
        /// MarkUnitsAsBonus sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public MarkUnitsAsBonusOuput MarkUnitsAsBonusSync()
        {
            // Each call creates its own client and blocks until the reply arrives.
            MappingManagementClient localClient = new MappingManagementClient();
            // Units are identified by row, column or unit id. A null Synchronize is documented to
            // mean true, so false must be set explicitly to skip synchronization.
            return localClient.MarkUnitsAsBonus(this);
        }
    }
}
