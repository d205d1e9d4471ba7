namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input for <see cref="GetAreaByIdOutput" />.
    /// </summary>
    public class GetAreaByIdInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        public long Id { get; set; }

        /// <summary>
        /// Executes <see cref="GetAreaByIdOutput" /> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="GetAreaByIdOutput" />.
        /// </returns>
        public GetAreaByIdOutput GetAreaByIdSync()
        {
            // A new AreaManagementClient is created per call. Id is a long and defaults to zero
            // when never set, and that zero is sent as is.
            var proxy = new AreaManagementClient();

            // The call is synchronous. The reply is returned unchanged, with no local handling of
            // an area that is not found.
            return proxy.GetAreaById(this);
        }
    }
}
