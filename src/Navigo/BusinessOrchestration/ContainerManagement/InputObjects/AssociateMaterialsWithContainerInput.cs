/*
 * Carries a Container and a MaterialContainerCollection and submits them to
 * ContainerManagementClient.AssociateMaterialsWithContainer.
 * DisassociateMaterialsFromContainerInput and TransferMaterialBetweenContainersInput carry the
 * same two property types. Only the client method called tells these three requests apart.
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
    /// AssociateMaterialsWithContainer input object
    /// </summary>
    public class AssociateMaterialsWithContainerInput : BaseInput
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
        /// AssociateMaterialsWithContainer
        /// </summary>
        public AssociateMaterialsWithContainerOutput AssociateMaterialsWithContainerSync()
        {
            // Builds a new client for each call instead of holding one on the input object.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // The input itself is the argument. The returned AssociateMaterialsWithContainerOutput
            // reaches the caller unmodified.
            return containerManagementClient.AssociateMaterialsWithContainer(this);
        }

    }
}
