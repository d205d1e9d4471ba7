using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// ManageProtocolInstanceMaterialsOutput class
    /// </summary>
    public class ManageProtocolInstanceMaterialsOutput : BaseOutput
    {
        /// <summary>
        /// Protocol Instance with materials managed
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolInstance ProtocolInstance { get; set; }
    }
}
