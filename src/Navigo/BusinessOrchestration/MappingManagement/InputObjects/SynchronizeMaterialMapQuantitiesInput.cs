using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the SynchronizeMaterialMapQuantities method
    /// </summary>
    public class SynchronizeMaterialMapQuantitiesInput : BaseInput
    {
        /// <summary>
        /// Map to be synchronized
        /// </summary>
        public Map Map { get; set; }

        /// <summary>
        /// Material GDM to be synchronized
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// indicates when synchronize new material map with map, should override material configuration for association
        /// </summary>
        public bool OverrideMapSynchronization { get; set; }

        /// <summary>
        /// SynchronizeMaterialMapQuantities sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public SynchronizeMaterialMapQuantitiesOutput SynchronizeMaterialMapQuantitiesSync()
        {
            // Each call creates a new client and waits for the synchronization to finish.
            MappingManagementClient localClient = new MappingManagementClient();
            // OverrideMapSynchronization defaults to false, so the material's own association
            // configuration is kept unless the flag is set. The output returns the Quantity and
            // Units that were synchronized.
            return localClient.SynchronizeMaterialMapQuantities(this);
        }
    }
}
