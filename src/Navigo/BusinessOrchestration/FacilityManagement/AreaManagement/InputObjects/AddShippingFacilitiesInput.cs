namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Class that contains the input data for <see cref="AddShippingFacilitiesBehavior"/>
    /// </summary>
    public class AddShippingFacilitiesInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        /// <value>
        /// The facility
        /// </value>
        public Facility Facility { get; set; }

        /// <summary>
        /// Gets or sets the shipping facilities.
        /// </summary>
        /// <value>
        /// The shipping facilities list
        /// </value>
        public ShippingFacilityCollection ShippingFacilities { get; set; }

        /// <summary>
        /// Executes <see cref="AddShippingFacilitiesOutput" /> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="AddShippingFacilitiesOutput" />
        /// </returns>
        public AddShippingFacilitiesOutput AddShippingFacilitiesSync()
        {
            // A fresh AreaManagementClient is created per call. ShippingFacilities is passed as
            // given, so null, empty and duplicate entries are not filtered here.
            var proxy = new AreaManagementClient();

            // This instance is sent as the request. The caller blocks until the reply arrives, and
            // the service output is returned unchanged.
            return proxy.AddShippingFacilities(this);
        }
    }
}
