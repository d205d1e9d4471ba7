/*
 * Wraps a MaterialDependencyCollection on BaseOutput; the single property stays null until the
 * producer assigns it.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class GetMaterialDependenciesByMaterialOutput : BaseOutput
    {
        public MaterialDependencyCollection MaterialDependencies { get; set; }
    }
}
