using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// AdjustProtocolInstanceStateOutput class
    /// </summary>
    public class AdjustProtocolInstanceStateOutput : BaseOutput
    {
        /// <summary>
        /// The Protocol Instance with state adjusted
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolInstance ProtocolInstance { get; set; }
    }
}
