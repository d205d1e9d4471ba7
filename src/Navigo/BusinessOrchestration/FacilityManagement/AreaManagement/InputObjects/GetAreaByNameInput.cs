namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input for <see cref="GetAreaByNameOutput" />.
    /// </summary>
    public class GetAreaByNameInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Executes <see cref="GetAreaByNameOutput" /> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="GetAreaByNameOutput" />.
        /// </returns>
        public GetAreaByNameOutput GetAreaByNameSync()
        {
            // Each call constructs its own AreaManagementClient. Name is not checked here, so a
            // null or empty name goes to the service as it is.
            var proxy = new AreaManagementClient();

            // This instance is the request. The caller waits for the reply, which is returned as
            // received.
            return proxy.GetAreaByName(this);
        }
    }
}
