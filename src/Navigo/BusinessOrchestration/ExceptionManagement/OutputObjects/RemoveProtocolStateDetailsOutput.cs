using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// RemoveProtocolStateDetailsOutput class
    /// </summary>
    public class RemoveProtocolStateDetailsOutput : BaseOutput
    {
        /// <summary>
        /// Protocol updated
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
    }
}
