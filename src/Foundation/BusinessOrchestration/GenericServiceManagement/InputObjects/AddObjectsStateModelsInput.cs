using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of AddObjectsStateModels.
    /// </summary>
    public class AddObjectsStateModelsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets dictionary with the objects to add state models to. Key must be entity object and Value the StateModelCollection object to add to the entity object.
        /// </summary>
        public Dictionary<object, StateModelCollection> Objects { get; set; }

        /// <summary>
        /// Adds state models related to the same dictionary key to the entity (also a dictionary key) in a batch operation.
        /// </summary>
        /// <returns>A dictionary where key is the entity and value is the collection of all state models for that entity.</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.AddObjectsStateModelsOutput AddObjectsStateModelsSync()
        {
            // Each call opens its own client. Objects is a dictionary, so one entity can appear
            // only once as a key, and all its state models must sit in that key's single
            // collection.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The request blocks until the batch result returns. It goes out even when Objects is
            // empty or null, because no check is made here.
            return proxy.AddObjectsStateModels(this);
        }
    }
}
