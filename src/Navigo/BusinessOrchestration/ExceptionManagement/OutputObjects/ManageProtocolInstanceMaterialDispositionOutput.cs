using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// ManageProtocolInstanceMaterialDispositionOutput class
    /// </summary>
    public class ManageProtocolInstanceMaterialDispositionOutput : BaseOutput
    {
        /// <summary>
        /// Protocol Material Collection with supplied action
        /// </summary>
        public ProtocolMaterialCollection ProtocolMaterialCollection { get; set; }
    }
}
