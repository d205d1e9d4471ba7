/*
 * Result type extending BaseOutput that holds one Container for the state-model-load operation.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    public class LoadContainerStateModelsOutput : BaseOutput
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
