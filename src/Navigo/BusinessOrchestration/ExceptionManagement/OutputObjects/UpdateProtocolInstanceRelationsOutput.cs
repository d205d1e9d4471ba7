using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// UpdateProtocolInstanceRelationsOutput class
    /// </summary>
    public class UpdateProtocolInstanceRelationsOutput : BaseOutput
    {
        /// <summary>
        /// Protocol Instance with Relation Updated
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolInstance ProtocolInstance { get; set; }
    }
}
