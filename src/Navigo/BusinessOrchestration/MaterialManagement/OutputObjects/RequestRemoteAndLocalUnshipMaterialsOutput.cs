/*
 * Wraps a MaterialCollection on BaseOutput; the property is null, not empty, until assigned.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class RequestRemoteAndLocalUnshipMaterialsOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }
    }
}
