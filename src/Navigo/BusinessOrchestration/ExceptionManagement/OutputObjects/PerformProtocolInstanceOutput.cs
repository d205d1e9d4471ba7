using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// PerformProtocolInstanceOutput class
    /// </summary>
    public class PerformProtocolInstanceOutput : BaseOutput
    {
        /// <summary>
        /// The Protocol Instance performed
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolInstance ProtocolInstance { get; set; }

        /// <summary>
        /// The Checklist Item Instance performed
        /// </summary>
        public ChecklistItemInstance ChecklistItemInstance { get; set; }

        /// <summary>
        /// The protocol's auto state change behavior
        /// </summary>
        public ProtocolAutoStateChangeBehaviorType AutoStateChangeBehavior { get; set; }
    }
}
