using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// TakeProtocolInstanceOwnershipOutput class.
    /// </summary>
    public class TakeProtocolInstanceOwnershipOutput : BaseOutput
    {
        /// <summary>
        /// The protocol instance collection.
        /// </summary>
        public ProtocolInstanceCollection ProtocolInstanceCollection { get; set; }
    }
}
