/*
 * Is the plural counterpart of the single-type result: a MaterialCollection instead of one
 * Material, held as a plain auto-property with no checks.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class ChangeMaterialsTypeOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }
    }
}
