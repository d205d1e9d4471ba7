/*
 * Groups a state model, a transition name and a reason into one parameter object for logging an
 * object event.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration;

public class LogObjectEventParameters
{
    public StateModel StateModel { get; set; }
    public string TransitionName { get; set; }
    public string Reason { get; set; }
}
