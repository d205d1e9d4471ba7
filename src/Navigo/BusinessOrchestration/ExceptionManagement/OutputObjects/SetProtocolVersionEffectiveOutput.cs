using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// SetProtocolVersionEffectiveOutput class.
    /// </summary>
    public class SetProtocolVersionEffectiveOutput : BaseOutput
    {
        /// <summary>
        /// The protocol of this out.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
    }
}
