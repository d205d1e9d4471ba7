using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of LoadObjectStateModels.
    /// </summary>
    public class LoadObjectStateModelsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the object to load state models for.
        /// </summary>
        public object Object { get; set; }

        /// <summary>
        /// Gets or sets the stateModels collection to check what stateModels to load
        /// </summary>
        public StateModelCollection StateModels { get; set; }

        /// <summary>
        /// Loads a StateModel for an object passed by parameter
        /// </summary>
        /// <returns>
        /// An object with its StateModels loaded.
        /// </returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.LoadObjectStateModelsOutput LoadObjectStateModelsSync()
        {
            // A fresh client per call. StateModels limits which state models are requested for the
            // single Object.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // This blocks until the reply. A null StateModels is passed through as null.
            return proxy.LoadObjectStateModels(this);
        }
    }
}
