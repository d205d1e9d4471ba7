using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// RemoveProtocolInstanceRelationsOutput class
    /// </summary>
    public class RemoveProtocolInstanceRelationsOutput : BaseOutput
    {
        /// <summary>
        /// Protocol Instance with Relation Removed
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolInstance ProtocolInstance { get; set; }
    }
}
