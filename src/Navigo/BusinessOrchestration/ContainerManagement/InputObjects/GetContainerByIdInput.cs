/*
 * Carries one long Id to ContainerManagementClient.GetContainerById and returns the
 * GetContainerByIdOutput.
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
    /// GetContainerById input object
    /// </summary>
    public class GetContainerByIdInput : BaseInput
    {
        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// GetContainerById
        /// </summary>
        public GetContainerByIdOutput GetContainerByIdSync()
        {
            // A new client is made for every lookup.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Id is a value type that defaults to 0, so an input whose Id was never set still
            // sends 0 rather than nothing.
            return containerManagementClient.GetContainerById(this);
        }

    }
}
