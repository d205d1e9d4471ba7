using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// PerformProtocolInstanceParameterCollectionOutput class
    /// </summary>
    public class PerformProtocolInstanceParameterCollectionOutput : BaseOutput
    {
        /// <summary>
        /// The Protocol Instance performed
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolInstance ProtocolInstance { get; set; }

        /// <summary>
        /// The Checklist Item Instance performed
        /// </summary>
        public ChecklistItemInstanceCollection ChecklistItemInstance { get; set; }

        /// <summary>
        /// The protocol's auto state change behavior
        /// </summary>
        public ProtocolAutoStateChangeBehaviorType AutoStateChangeBehavior { get; set; }
    }
}
