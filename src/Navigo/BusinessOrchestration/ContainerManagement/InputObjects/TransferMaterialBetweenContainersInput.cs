/*
 * Carries a Container and a MaterialContainerCollection to
 * ContainerManagementClient.TransferMaterialBetweenContainers and returns its output. Its two
 * properties match AssociateMaterialsWithContainerInput and
 * DisassociateMaterialsFromContainerInput, so the called method alone sets it apart.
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
    /// TransferMaterialBetweenContainers input object
    /// </summary>
    public class TransferMaterialBetweenContainersInput : BaseInput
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
        /// TransferMaterialBetweenContainers
        /// </summary>
        public TransferMaterialBetweenContainersOutput TransferMaterialBetweenContainersSync()
        {
            // Builds a new client for the call rather than keeping one.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // MaterialContainerRelations goes over as assigned, or as null if unset. The output
            // comes back without processing.
            return containerManagementClient.TransferMaterialBetweenContainers(this);
        }

    }
}
