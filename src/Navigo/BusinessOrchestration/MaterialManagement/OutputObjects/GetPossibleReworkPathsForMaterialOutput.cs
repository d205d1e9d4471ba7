/*
 * Wraps a ReworkPathCollection on BaseOutput. No material is carried alongside it, so the caller
 * supplies that context.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class GetPossibleReworkPathsForMaterialOutput : BaseOutput
    {
        public ReworkPathCollection ReworkPathCollection { get; set; }
    }
}
