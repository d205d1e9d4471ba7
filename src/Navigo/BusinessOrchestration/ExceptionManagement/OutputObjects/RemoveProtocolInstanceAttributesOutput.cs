using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// RemoveProtocolInstanceAttributesOutput class
    /// </summary>
    public class RemoveProtocolInstanceAttributesOutput : BaseOutput
    {
        /// <summary>
        /// Protocol Instance with attribute removed
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolInstance ProtocolInstance { get; set; }

    }
}
