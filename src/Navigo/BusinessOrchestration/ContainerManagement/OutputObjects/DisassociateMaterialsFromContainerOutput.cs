/*
 * Result type extending BaseOutput that holds one Container after material disassociation.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    public class DisassociateMaterialsFromContainerOutput : BaseOutput
    {
        /// <summary>
        /// Unvalidated auto-property; null until set.
        /// </summary>
        public Container Container { get; set; }
    }
}
