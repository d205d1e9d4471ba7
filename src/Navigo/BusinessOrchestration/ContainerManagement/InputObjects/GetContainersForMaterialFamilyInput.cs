/*
 * Supplies a Material, a ContainerType string and a LevelsToLoad count to
 * ContainerManagementClient.GetContainersForMaterialFamily and returns its output. The class sets
 * no defaults and checks no values, so LevelsToLoad is 0 and ContainerType is null unless the
 * caller assigns them.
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
    /// GetContainersForMaterialFamily input object
    /// </summary>
    public class GetContainersForMaterialFamilyInput : BaseInput
    {
        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// ContainerType
        /// </summary>
        public string ContainerType { get; set; }

        /// <summary>
        /// LevelsToLoad
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// GetContainersForMaterialFamily
        /// </summary>
        public GetContainersForMaterialFamilyOutput GetContainersForMaterialFamilySync()
        {
            // Each call creates its own ContainerManagementClient.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Sends this object with the three properties as assigned and passes back the
            // GetContainersForMaterialFamilyOutput.
            return containerManagementClient.GetContainersForMaterialFamily(this);
        }

    }
}
