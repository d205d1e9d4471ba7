using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// ExecuteProtocolInstanceMaterialDispositionOutput class
    /// </summary>
    public class ExecuteProtocolInstanceMaterialDispositionOutput : BaseOutput
    {
        /// <summary>
        /// Protocol Material Collection with supplied action
        /// </summary>
        public ProtocolMaterialCollection ProtocolMaterialCollection { get; set; }
    }
}
