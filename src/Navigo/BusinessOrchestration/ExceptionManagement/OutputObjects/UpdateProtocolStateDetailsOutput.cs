using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// UpdateProtocolStateDetailsOutput class
    /// </summary>
    public class UpdateProtocolStateDetailsOutput : BaseOutput
    {
        /// <summary>
        /// Protocol updated
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
    }
}
