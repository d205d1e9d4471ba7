using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class to be used as input to executed "ManageMaterialDependencies" business object.
    /// </summary>
    public class ManageMaterialDependenciesInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the material dependencies to add.
        /// </summary>
        /// <value>
        /// The material dependencies to add.
        /// </value>
        public MaterialDependencyCollection MaterialDependenciesToAdd { get; set; }

        /// <summary>
        /// Gets or sets the material dependencies to update.
        /// </summary>
        /// <value>
        /// The material dependencies to update.
        /// </value>
        public MaterialDependencyCollection MaterialDependenciesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the material dependencies to remove.
        /// </summary>
        /// <value>
        /// The material dependencies to remove.
        /// </value>
        public MaterialDependencyCollection MaterialDependenciesToRemove { get; set; }

        /// <summary>
        /// Manages the material dependencies synchronously.
        /// </summary>
        /// <returns>The output from BO ManageMaterialDependencies.</returns>
        public ManageMaterialDependenciesOutput ManageMaterialDependenciesSync()
        {
            // Dependencies to add, update and remove are sent together in one call. Nothing here
            // prevents the same dependency from appearing in more than one collection, or any of
            // the collections from being null.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // The output from the service is returned directly to the caller.
            return bo.ManageMaterialDependencies(this);
        }
    }
}
