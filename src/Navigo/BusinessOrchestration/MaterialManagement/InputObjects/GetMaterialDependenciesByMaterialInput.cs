using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class to be used as input to executed "GetMaterialDependenciesByMaterial" business object.
    /// </summary>
    public class GetMaterialDependenciesByMaterialInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the materials.
        /// </summary>
        /// <value>
        /// The materials.
        /// </value>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// Gets or sets the state of the universal.
        /// </summary>
        /// <value>
        /// The state of the universal.
        /// </value>
        public UniversalState? UniversalStateFilter { get; set; }

        /// <summary>
        /// Gets or sets the state of the system.
        /// </summary>
        /// <value>
        /// The state of the system.
        /// </value>
        public MaterialDependencySystemState? SystemStateFilter { get; set; }

        /// <summary>
        /// Gets the material dependencies by material synchronously.
        /// </summary>
        /// <returns>The output from BO GetMaterialDependenciesByMaterial.</returns>
        public GetMaterialDependenciesByMaterialOutput GetMaterialDependenciesByMaterialSync()
        {
            // Both filters are nullable. A filter left null is sent as null rather than as a
            // default value of its enum, so an unset filter is distinguishable from any of its
            // values.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // A new proxy client is created on every call.
            return bo.GetMaterialDependenciesByMaterial(this);
        }
    }
}
