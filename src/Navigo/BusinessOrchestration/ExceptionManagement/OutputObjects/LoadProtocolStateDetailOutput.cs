using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// LoadProtocolStateDetailOutput class.
    /// </summary>
    public class LoadProtocolStateDetailOutput : BaseOutput
    {
        /// <summary>
        /// The loaded state detail.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolStateDetail StateDetail { get; set; }
    }
}
