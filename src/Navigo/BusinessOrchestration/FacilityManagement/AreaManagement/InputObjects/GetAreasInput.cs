namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="GetAreasOutput"/>.
    /// </summary>
    public class GetAreasInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the filters.
        /// </summary>
        /// <value>
        /// The filters.
        /// </value>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Executes <see cref="GetAreasOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="GetAreasOutput"/>.
        /// </returns>
        public GetAreasOutput GetAreasSync()
        {
            // A new AreaManagementClient is made per call. Filters may be null or empty; either is
            // sent unchanged, and the service decides what that selects.
            var proxy = new AreaManagementClient();

            // The whole object is the request, so the filters it holds at call time are what is
            // sent. The output comes back unchanged after a blocking call.
            return proxy.GetAreas(this);
        }
    }
}
