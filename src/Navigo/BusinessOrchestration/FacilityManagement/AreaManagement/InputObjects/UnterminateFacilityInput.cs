namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="UnterminateFacilityOutput"/>.
    /// </summary>
    public class UnterminateFacilityInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        /// <value>
        /// The facility.
        /// </value>
        public Facility Facility { get; set; }

        /// <summary>
        /// Executes <see cref="UnterminateFacilityOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="UnterminateFacilityOutput"/>.
        /// </returns>
        public UnterminateFacilityOutput UnterminateFacilitySync()
        {
            // A new AreaManagementClient is built per call. Facility is not validated here; a null
            // value is sent as it is.
            var proxy = new AreaManagementClient();

            // The input object itself is passed to the service. The caller waits for the reply and
            // gets it back without changes.
            return proxy.UnterminateFacility(this);
        }
    }
}
