/*
 * Empty result type for UpdateFlowSteps: the deserialized response carries no data, so callers
 * learn only whether the call threw.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessObjects.Abstractions;
using Torvonix.Navigo.Common.BusinessObjects;
using Torvonix.Navigo.Common.BusinessObjects.Abstractions;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects
{
    public class UpdateFlowStepsOutput
    {
	}
}
