using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of LoadObjectsStateModels.
    /// </summary>
    public class LoadObjectsStateModelsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the collection of entities to have stateModels loaded.
        /// </summary>
        public Dictionary<object, StateModelCollection> ObjectsStateModels { get; set; }

        /// <summary>
        /// Loads a StateModel for every object passed in the collection.
        /// </summary>
        /// <returns>
        /// The collection of objects with their StateModels loaded.
        /// </returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.LoadObjectsStateModelsOutput LoadObjectsStateModelsSync()
        {
            // Each call uses its own client. The dictionary key is the entity, so each entity
            // carries exactly one StateModelCollection.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The request is synchronous, and the input is sent as is.
            return proxy.LoadObjectsStateModels(this);
        }
    }
}
