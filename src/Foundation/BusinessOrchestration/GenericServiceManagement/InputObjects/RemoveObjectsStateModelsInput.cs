using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of RemoveObjectsStateModels.
    /// </summary>
    public class RemoveObjectsStateModelsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets dictionary with the objects to remove state models from. Key must be entity object and Value the StateModelCollection object to remove from the entity object.
        /// </summary>
        public Dictionary<object, StateModelCollection> Objects { get; set; }

        /// <summary>
        /// Removes state models related to the same dictionary key from the entity (also a dictionary key) in a batch operation.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.RemoveObjectsStateModelsOutput RemoveObjectsStateModelsSync()
        {
            // A new client is used per call. Because Objects is keyed by entity, every state model
            // to remove from one entity must be gathered into a single collection value.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call is synchronous and returns whatever output the service sends back, without
            // transforming it.
            return proxy.RemoveObjectsStateModels(this);
        }
    }
}
