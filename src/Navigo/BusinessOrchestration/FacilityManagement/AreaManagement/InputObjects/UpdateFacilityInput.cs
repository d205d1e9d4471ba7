namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input object for <see cref="Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects.UpdateFacilityOutput" />.
    /// </summary>
    public class UpdateFacilityInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        /// <value>
        /// The facility.
        /// </value>
        public Facility Facility { get; set; }

        /// <summary>
        /// Executes <see cref="Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects.UpdateFacilityOutput" /> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects.UpdateFacilityOutput" />.
        /// </returns>
        public UpdateFacilityOutput UpdateFacilitySync()
        {
            // A fresh AreaManagementClient is created for this call alone. Facility is not checked
            // here, so a null facility is sent to the service as it is.
            var proxy = new AreaManagementClient();

            // The input object itself is the request. The call is synchronous, and the output is
            // returned without being inspected.
            return proxy.UpdateFacility(this);
        }
    }
}
