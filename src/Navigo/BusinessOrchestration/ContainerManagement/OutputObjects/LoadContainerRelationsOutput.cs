/*
 * Result type extending BaseOutput that holds one Container for the relations-load operation.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    public class LoadContainerRelationsOutput : BaseOutput
    {
        /// <summary>
        /// Plain auto-property; null until set.
        /// </summary>
        public Container Container
        {
            get;
            set;
        }
    }
}
