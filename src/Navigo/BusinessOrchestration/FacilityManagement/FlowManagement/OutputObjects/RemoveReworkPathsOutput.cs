/*
 * Empty result type for RemoveReworkPaths, so callers learn only whether the call threw.
 */
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects
{
    public class RemoveReworkPathsOutput
    {
    }
}
