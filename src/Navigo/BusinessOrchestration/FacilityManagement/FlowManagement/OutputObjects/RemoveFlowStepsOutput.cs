/*
 * Has no members, so a RemoveFlowSteps response deserializes into an object with no data, and
 * success shows only as no exception.
 */
using Torvonix.Navigo.BusinessObjects.Abstractions;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects;
using Torvonix.Navigo.Common.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects
{
    public class RemoveFlowStepsOutput
    {
	}
}
