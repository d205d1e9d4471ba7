namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="GetStepAndResourcesForAreaOutput"/>.
    /// </summary>
    public class GetStepAndResourcesForAreaInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the area id.
        /// </summary>
        /// <value>
        /// The area id.
        /// </value>
        public long AreaId { get; set; }

        /// <summary>
        /// Gets or sets the step filters.
        /// </summary>
        /// <value>
        /// The step filters.
        /// </value>
        public FilterCollection StepFilters { get; set; }

        /// <summary>
        /// Gets or sets the resource filters.
        /// </summary>
        /// <value>
        /// The resource filters.
        /// </value>
        public FilterCollection ResourceFilters { get; set; }

        /// <summary>
        /// Executes <see cref="GetStepAndResourcesForAreaOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="GetStepAndResourcesForAreaOutput"/>.
        /// </returns>
        public GetStepAndResourcesForAreaOutput GetStepAndResourcesForAreaSync()
        {
            // A fresh AreaManagementClient is created per call. AreaId defaults to zero when
            // unset. StepFilters and ResourceFilters are two separate collections, so each filters
            // its own kind of result, and either may be null without any check here.
            var proxy = new AreaManagementClient();

            // The whole input object, with both filter sets, is the request. The caller waits for
            // the reply, which is returned unchanged.
            return proxy.GetStepAndResourcesForArea(this);
        }
    }
}
