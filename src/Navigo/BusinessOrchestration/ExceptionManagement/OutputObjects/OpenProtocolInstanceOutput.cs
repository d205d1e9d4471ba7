using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// OpenProtocolInstanceOutput class
    /// </summary>
    public class OpenProtocolInstanceOutput : BaseOutput
    {
        /// <summary>
        /// Protocol Instance to be opened
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolInstance ProtocolInstance { get; set; }

    }
}
