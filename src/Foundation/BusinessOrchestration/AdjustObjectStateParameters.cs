/*
 * Groups the state model and the state name that a state adjustment needs into one parameter
 * object.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration;

public class AdjustObjectStateParameters
{
    public StateModel StateModel { get; set; }
    public string StateName { get; set; }
}
