using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the MarkUnitsAsLost method
    /// </summary>
    public class MarkUnitsAsLossInput : BaseInput
    {
        /// <summary>
        /// Map Layer to be marked as loss
        /// </summary>
        public MapLayer MapLayer { get; set; }

        /// <summary>
        /// Units of the map to be marked as loss
        /// </summary>
        public Collection<UnitLossInput> Units { get; set; }

        /// <summary>
        /// Indicates if the maps will be synchronized after the unit is marked as loss. Default value is true.
        /// </summary>
        public bool? Synchronize { get; set; }

        /// <summary>
        /// MarkUnitsAsLoss sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public MarkUnitsAsLossOuput MarkUnitsAsLossSync()
        {
            // A new client per call, and the caller blocks until the layer is returned.
            MappingManagementClient localClient = new MappingManagementClient();
            // Each UnitLossInput entry carries its own units, reason and classification, so
            // different units can be lost for different reasons in one call. A null Synchronize is
            // documented to mean true, and only an explicit false turns synchronization off.
            return localClient.MarkUnitsAsLoss(this);
        }
    }
}
