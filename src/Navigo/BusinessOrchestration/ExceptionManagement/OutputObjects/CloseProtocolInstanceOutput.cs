using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// CloseProtocolInstanceOutput class
    /// </summary>
    public class CloseProtocolInstanceOutput : BaseOutput
    {
        /// <summary>
        /// Protocol Instance closed
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolInstance ProtocolInstance { get; set; }

    }
}
