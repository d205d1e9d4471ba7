/*
 * Holds a container name string, sends it to ContainerManagementClient.GetContainerByName and
 * returns the output unchanged.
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
    /// GetContainerByName input object
    /// </summary>
    public class GetContainerByNameInput : BaseInput
    {
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// GetContainerByName
        /// </summary>
        public GetContainerByNameOutput GetContainerByNameSync()
        {
            // Client instances are not reused; each call constructs one.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Name is not trimmed or checked here, so null, empty or padded values are passed to
            // the client exactly as given.
            return containerManagementClient.GetContainerByName(this);
        }

    }
}
