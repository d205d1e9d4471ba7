namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input for <see cref="GetFacilityByIdOutput" />.
    /// </summary>
    public class GetFacilityByIdInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        public long Id { get; set; }

        /// <summary>
        /// Executes <see cref="GetFacilityByIdOutput" /> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="GetFacilityByIdOutput" />.
        /// </returns>
        public GetFacilityByIdOutput GetFacilityByIdSync()
        {
            // A new AreaManagementClient is made on each call. Id is a long and defaults to zero
            // when never set, and that zero is sent as is.
            var proxy = new AreaManagementClient();

            // The call blocks until the reply arrives. The output comes back unchanged, with no
            // local handling of a missing facility.
            return proxy.GetFacilityById(this);
        }
    }
}
