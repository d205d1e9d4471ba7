/*
 * Carries one Material on top of BaseOutput as a plain settable property, with no logic or
 * validation in the class.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class ComposeMaterialOutput : BaseOutput
    {
        public Material Material { get; set; }

    }
}
