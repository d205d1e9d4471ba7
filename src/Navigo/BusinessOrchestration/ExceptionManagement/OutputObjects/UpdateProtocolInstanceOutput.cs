using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// UpdateProtocolInstanceOutput class.
    /// </summary>
    public class UpdateProtocolInstanceOutput : BaseOutput
    {
        /// <summary>
        /// The protocol instance being updated.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolInstance ProtocolInstance { get; set; }
    }
}
