/*
 * Pairs a Container with a Collection<string> of attribute names and forwards the pair to
 * ContainerManagementClient.LoadContainerAttributes. It has the same shape as
 * RemoveContainerAttributesInput; only the client method it calls differs.
 */
namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects
{
    using System.Collections.ObjectModel;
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
    /// LoadContainerAttributes input object
    /// </summary>
    public class LoadContainerAttributesInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// AttributeNames
        /// </summary>
        public Collection<string> AttributeNames { get; set; }

        /// <summary>
        /// LoadContainerAttributes
        /// </summary>
        public LoadContainerAttributesOutput LoadContainerAttributesSync()
        {
            // A client is constructed per call and is not cached on the input.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // AttributeNames is passed as the caller filled it, and duplicate, empty or null
            // entries are not filtered here.
            return containerManagementClient.LoadContainerAttributes(this);
        }

    }
}
