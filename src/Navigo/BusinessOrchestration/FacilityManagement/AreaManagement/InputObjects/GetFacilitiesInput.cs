namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="GetFacilitiesOutput"/>.
    /// </summary>
    public class GetFacilitiesInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the filters.
        /// </summary>
        /// <value>
        /// The filters.
        /// </value>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Executes <see cref="GetFacilitiesOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="GetFacilitiesOutput"/>.
        /// </returns>
        public GetFacilitiesOutput GetFacilitiesSync()
        {
            // A new AreaManagementClient is created per call. Filters may be null or empty; either
            // is passed through unchanged, and the service decides what that selects.
            var proxy = new AreaManagementClient();

            // This instance is the request, so the filters it holds at call time are what is sent.
            // The caller waits for the reply, which is returned as received.
            return proxy.GetFacilities(this);
        }
    }
}
