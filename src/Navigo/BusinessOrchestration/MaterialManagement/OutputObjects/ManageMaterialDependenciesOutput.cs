/*
 * Declares no members, so callers receive only what BaseOutput carries.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class ManageMaterialDependenciesOutput : BaseOutput
    {

    }
}
