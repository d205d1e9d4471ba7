using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// AddProtocolInstanceRelationsOutput class
    /// </summary>
    public class AddProtocolInstanceRelationsOutput : BaseOutput
    {
        /// <summary>
        /// Protocol Instance with Relation Added
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolInstance ProtocolInstance { get; set; }
    }
}
