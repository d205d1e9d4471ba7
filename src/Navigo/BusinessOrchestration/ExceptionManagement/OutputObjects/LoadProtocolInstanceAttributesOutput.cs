using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// LoadProtocolInstanceAttributesOutput class
    /// </summary>
    public class LoadProtocolInstanceAttributesOutput : BaseOutput
    {
        /// <summary>
        /// Protocol Instance with attribute loaded
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolInstance ProtocolInstance { get; set; }

    }
}
