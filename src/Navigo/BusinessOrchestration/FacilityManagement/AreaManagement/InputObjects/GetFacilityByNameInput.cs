namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input for <see cref="GetFacilityByNameOutput" />.
    /// </summary>
    public class GetFacilityByNameInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Executes <see cref="GetFacilityByNameOutput" /> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="GetFacilityByNameOutput" />.
        /// </returns>
        public GetFacilityByNameOutput GetFacilityByNameSync()
        {
            // Each call constructs its own AreaManagementClient. Name is not checked here, so a
            // null or empty name is sent to the service as it is.
            var proxy = new AreaManagementClient();

            // The whole object is passed as the request. The service output is returned unchanged
            // after a blocking call.
            return proxy.GetFacilityByName(this);
        }
    }
}
