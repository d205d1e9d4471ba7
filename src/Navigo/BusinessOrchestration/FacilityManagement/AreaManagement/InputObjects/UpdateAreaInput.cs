namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input object for <see cref="Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects.UpdateAreaOutput" />.
    /// </summary>
    public class UpdateAreaInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the Area.
        /// </summary>
        /// <value>
        /// The Area.
        /// </value>
        public Area Area { get; set; }

        /// <summary>
        /// Executes <see cref="Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects.UpdateAreaOutput" /> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects.UpdateAreaOutput" />.
        /// </returns>
        public UpdateAreaOutput UpdateAreaSync()
        {
            // A fresh AreaManagementClient is built per call. Area is sent without a local check,
            // so a null area reaches the service as it is.
            var proxy = new AreaManagementClient();

            // The input object is the request. The method blocks until the reply arrives and
            // returns the output unchanged.
            return proxy.UpdateArea(this);
        }
    }
}
