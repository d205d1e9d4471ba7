using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// PerformProtocolStateTransitionOutput class.
    /// </summary>
    public class PerformProtocolStateTransitionOutput : BaseOutput
    {
        /// <summary>
        /// The Protocol Instance with state transitioned
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolInstance ProtocolInstance { get; set; }
    }
}
