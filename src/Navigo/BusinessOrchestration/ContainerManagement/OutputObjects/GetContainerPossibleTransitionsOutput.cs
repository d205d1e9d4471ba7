using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// GetContainerPossibleTransitions Output Class
    /// </summary>
    public class GetContainerPossibleTransitionsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the available container possible transitions
        /// </summary>
        public ContainerPossibleTransitions ContainerPossibleTransitions { get; set; }
    }
}
