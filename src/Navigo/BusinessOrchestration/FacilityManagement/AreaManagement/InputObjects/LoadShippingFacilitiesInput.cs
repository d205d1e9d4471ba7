namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Class that contains the input data for LoadShippingFacilitiesBehavior
    /// </summary>
    public class LoadShippingFacilitiesInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        /// <value>
        /// The facility.
        /// </value>
        public Facility Facility { get; set; }

        /// <summary>
        /// Gets or sets the levels to load.
        /// </summary>
        /// <value>
        /// The levels to load.
        /// </value>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Executes <see cref="LoadShippingFacilitiesOutput" /> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="LoadShippingFacilitiesOutput" />.
        /// </returns>
        public LoadShippingFacilitiesOutput LoadShippingFacilitiesSync()
        {
            // Each call makes its own AreaManagementClient. LevelsToLoad is an int that defaults
            // to zero when unset, and that zero goes to the service as is. Facility is not checked
            // here.
            var proxy = new AreaManagementClient();

            // The whole object is the request, so both Facility and LevelsToLoad are sent. The
            // method blocks and returns the output as received.
            return proxy.LoadShippingFacilities(this);
        }
    }
}
