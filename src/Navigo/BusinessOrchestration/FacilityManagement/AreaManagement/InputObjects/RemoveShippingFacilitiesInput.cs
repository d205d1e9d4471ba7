namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Class that contains the input data required for <see cref="RemoveShippingFacilitiesBehavior"/>
    /// </summary>
    public class RemoveShippingFacilitiesInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        /// <value>
        /// The facility.
        /// </value>
        public Facility Facility { get; set; }

        /// <summary>
        /// Gets or sets the shipping facilities.
        /// </summary>
        /// <value>
        /// The shipping facilities list.
        /// </value>
        public ShippingFacilityCollection ShippingFacilities { get; set; }

        /// <summary>
        /// Executes <see cref="RemoveShippingFacilitiesOutput" /> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="RemoveShippingFacilitiesOutput" />
        /// </returns>
        public RemoveShippingFacilitiesOutput RemoveShippingFacilitiesSync()
        {
            // Each call builds its own AreaManagementClient. Facility and ShippingFacilities are
            // sent without local checks, so an empty or null collection reaches the service as it
            // is.
            var proxy = new AreaManagementClient();

            // The input object itself is the request. The call is synchronous and returns the
            // reply without changes.
            return proxy.RemoveShippingFacilities(this);
        }
    }
}
