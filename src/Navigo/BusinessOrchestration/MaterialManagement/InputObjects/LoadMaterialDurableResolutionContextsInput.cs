using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input object for LoadMaterialDurableResolutionContexts.
    /// </summary>
    public class LoadMaterialDurableResolutionContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the material
        /// </summary>
        /// <value>
        /// The material
        /// </value>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the filters.
        /// </summary>
        /// <value>
        /// The filters.
        /// </value>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Executes the BO LoadMaterialDurableResolutionContexts.
        /// </summary>
        /// <returns>
        /// A list with the material durable resolution contexts
        /// </returns>
        public LoadMaterialDurableResolutionContextsOutput LoadMaterialDurableResolutionContextsSync()
        {
            // Filters are sent alongside the single Material; a null FilterCollection is passed
            // unchanged.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // The service result comes back as a LoadMaterialDurableResolutionContextsOutput.
            return bo.LoadMaterialDurableResolutionContexts(this);
        }
    }
}
