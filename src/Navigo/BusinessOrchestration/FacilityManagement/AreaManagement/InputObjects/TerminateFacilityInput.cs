namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="TerminateFacilityOutput"/>.
    /// </summary>
    public class TerminateFacilityInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        /// <value>
        /// The facility.
        /// </value>
        public Facility Facility { get; set; }

        /// <summary>
        /// Executes <see cref="TerminateFacilityOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="TerminateFacilityOutput"/>.
        /// </returns>
        public TerminateFacilityOutput TerminateFacilitySync()
        {
            // Each call constructs its own AreaManagementClient. Facility is sent without a local
            // check, so a null facility reaches the service as it is.
            var proxy = new AreaManagementClient();

            // This instance is the request. The call is synchronous, and the reply is returned
            // unchanged.
            return proxy.TerminateFacility(this);
        }
    }
}
