/*
 * Holds one NextStepsResultCollection on BaseOutput. No material reference is carried, so the
 * caller keeps track of which material the results belong to.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class GetNextStepsForMaterialInFacilityOutput : BaseOutput
    {
        public NextStepsResultCollection NextStepsResults { get; set; }
    }
}
