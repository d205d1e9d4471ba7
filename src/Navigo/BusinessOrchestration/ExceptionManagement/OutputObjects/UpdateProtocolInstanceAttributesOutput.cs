using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// UpdateProtocolInstanceAttributesOutput class
    /// </summary>
    public class UpdateProtocolInstanceAttributesOutput : BaseOutput
    {
        /// <summary>
        /// Protocol Instance with attribute updated
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolInstance ProtocolInstance { get; set; }

    }
}
