namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="GetAreasForFacilityOutput"/>.
    /// </summary>
    public class GetAreasForFacilityInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the facility id.
        /// </summary>
        /// <value>
        /// The facility id.
        /// </value>
        public long FacilityId { get; set; }

        /// <summary>
        /// Gets or sets the filters.
        /// </summary>
        /// <value>
        /// The filters.
        /// </value>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Executes <see cref="GetAreasForFacilityOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="GetAreasForFacilityOutput"/>.
        /// </returns>
        public GetAreasForFacilityOutput GetAreasForFacilitySync()
        {
            // Each call builds its own AreaManagementClient. FacilityId defaults to zero when
            // unset, and that zero is sent as is. Filters is passed without a check.
            var proxy = new AreaManagementClient();

            // This instance is sent as the request, with both the facility id and the filters. The
            // call blocks and returns the reply as received.
            return proxy.GetAreasForFacility(this);
        }
    }
}
