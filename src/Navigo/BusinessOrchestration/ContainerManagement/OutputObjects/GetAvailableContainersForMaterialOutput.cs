namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.Common.Base;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// GetAvailableContainersForMaterial output object
    /// </summary>
    public class GetAvailableContainersForMaterialOutput : BaseOutput
    {
        /// <summary>
        /// The return collection of available containers for material
        /// </summary>
        public ContainerCollection ContainerCollection { get; set; }
    }
}
