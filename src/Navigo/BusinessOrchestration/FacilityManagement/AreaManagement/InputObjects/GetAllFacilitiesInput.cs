namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input for <see cref="Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects.GetAllFacilitiesOutput"/>.
    /// </summary>
    public class GetAllFacilitiesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the filters.
        /// </summary>
        /// <value>
        /// The filters.
        /// </value>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Executes <see cref="Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects.GetAllFacilitiesOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects.GetAllFacilitiesOutput"/>.
        /// </returns>
        public Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects.GetAllFacilitiesOutput GetAllFacilitiesSync()
        {
            // Each call builds its own AreaManagementClient. Filters is sent without any check, so
            // null and empty collections reach the service as they are.
            var proxy = new AreaManagementClient();

            // The return type is fully qualified because this file does not import the
            // OutputObjects namespace. The reply comes back unchanged after a blocking call.
            return proxy.GetAllFacilities(this);
        }
    }
}
