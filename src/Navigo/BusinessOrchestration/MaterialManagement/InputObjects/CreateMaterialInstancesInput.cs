using System.Collections.ObjectModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the CreateMaterialInstancesInput
    /// </summary>
    public class CreateMaterialInstancesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the MaterialNames
        /// </summary>
        public Collection<string> MaterialNames { get; set; }
    }
}
