/*
 * Holds a Container and a MaterialContainerCollection and forwards them to
 * ContainerManagementClient.DisassociateMaterialsFromContainer, returning its output. Its shape
 * matches AssociateMaterialsWithContainerInput exactly; only the called client method differs.
 */
namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects
{
    using System.ServiceModel;
    using Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects;
    using Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.Common.Base;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Proxy.LightweightBusinessObjects;
    /// <summary>
    /// DisassociateMaterialsFromContainer input object
    /// </summary>
    public class DisassociateMaterialsFromContainerInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// MaterialContainerRelations
        /// </summary>
        public MaterialContainerCollection MaterialContainerRelations { get; set; }

        /// <summary>
        /// DisassociateMaterialsFromContainer
        /// </summary>
        public DisassociateMaterialsFromContainerOutput DisassociateMaterialsFromContainerSync()
        {
            // A client is constructed on every call and is not referenced after this method
            // returns its result.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // MaterialContainerRelations is sent exactly as the caller set it, including null,
            // because this class adds no defaults.
            return containerManagementClient.DisassociateMaterialsFromContainer(this);
        }

    }
}
