using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// LoadProtocolInstanceRelationsOutput class
    /// </summary>
    public class LoadProtocolInstanceRelationsOutput : BaseOutput
    {
        /// <summary>
        /// Protocol Instance with relation loaded
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolInstance ProtocolInstance { get; set; }
    }
}
