/*
 * Describes which containers to load and how deep, then forwards that request to
 * ContainerManagementClient.GetContainersBasicInformation. Besides the overall LevelsToLoad, it
 * pairs three booleans with three level counts: ascendent relations, descendent relations and
 * relations to a resource each have an on/off flag and a depth of their own. Every flag starts
 * false and every count starts 0, and nothing here links a flag to its count. For example, setting
 * IsToLoadRelationsToResource to true while leaving RelationsToResourceLevelsToLoad unset sends
 * true with a level of 0.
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
    /// GetContainersBasicInformation input object
    /// </summary>
    public class GetContainersBasicInformationInput : BaseInput
    {
        /// <summary>
        /// Containers
        /// </summary>
        public ContainerCollection Containers { get; set; }

        /// <summary>
        /// LevelsToLoad
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// IsToLoadRelationsAscendentToContainer
        /// </summary>
        public bool IsToLoadRelationsAscendentToContainer { get; set; }

        /// <summary>
        /// RelationsAscendentToContainerLevelsToLoad
        /// </summary>
        public int RelationsAscendentToContainerLevelsToLoad { get; set; }

        /// <summary>
        /// IsToLoadRelationsDescendentToContainer
        /// </summary>
        public bool IsToLoadRelationsDescendentToContainer { get; set; }

        /// <summary>
        /// RelationsDescendentToContainerLevelsToLoad
        /// </summary>
        public int RelationsDescendentToContainerLevelsToLoad { get; set; }

        /// <summary>
        /// IsToLoadRelationsToResource
        /// </summary>
        public bool IsToLoadRelationsToResource { get; set; }

        /// <summary>
        /// RelationsToResourceLevelsToLoad
        /// </summary>
        public int RelationsToResourceLevelsToLoad { get; set; }

        /// <summary>
        /// GetContainersBasicInformation
        /// </summary>
        public GetContainersBasicInformationOutput GetContainersBasicInformationSync()
        {
            // A fresh client is built for the request and is not stored.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // The eight properties go to the client together in this object, and the result is
            // returned untouched.
            return containerManagementClient.GetContainersBasicInformation(this);
        }

    }
}
