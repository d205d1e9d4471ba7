/*
 * Result type extending BaseOutput that holds one Container for the empty operation.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    public class EmptyContainerOutput : BaseOutput
    {
        /// <summary>
        /// Unvalidated auto-property; defaults to null.
        /// </summary>
        public Container Container { get; set; }
    }
}
