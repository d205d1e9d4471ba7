/*
 * Bundles a Container, a CurrentContext string and a Dictionary<string, object> of UserData, then
 * calls ContainerManagementClient.GetContainerPossibleTransitions with the whole object. The
 * dictionary's values are typed object, so any value can be stored in it. This class neither
 * creates the dictionary nor checks its entries.
 */
namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects
{
    using System.Collections.Generic;
    using Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects;
    using Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.Common.Base;
    using Torvonix.Navigo.BusinessObjects;
    using System.ServiceModel;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// GetContainerPossibleTransitions input object
    /// </summary>
    public class GetContainerPossibleTransitionsInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// CurrentContext
        /// </summary>
        public string CurrentContext { get; set; }

        /// <summary>
        /// UserData
        /// </summary>
        public Dictionary<string, object> UserData { get; set; }

        /// <summary>
        /// GetContainerPossibleTransitions
        /// </summary>
        public GetContainerPossibleTransitionsOutput GetContainerPossibleTransitionsSync()
        {
            // A client exists only for the span of this call.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Whatever the caller put into UserData is sent along with this object, and the output
            // comes back without change.
            return containerManagementClient.GetContainerPossibleTransitions(this);
        }

    }
}
