namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="UpdateFacilityAttributesOutput"/>.
    /// </summary>
    public class UpdateFacilityAttributesInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        /// <value>
        /// The Facility.
        /// </value>
        public Facility Facility { get; set; }

        /// <summary>
        /// Gets or sets the attributes.
        /// </summary>
        /// <value>
        /// The attributes.
        /// </value>
        public AttributeCollection Attributes { get; set; }

        /// <summary>
        /// Executes <see cref="UpdateFacilityAttributesOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="UpdateFacilityAttributesOutput"/>.
        /// </returns>
        public UpdateFacilityAttributesOutput UpdateFacilityAttributesSync()
        {
            // Each call creates its own AreaManagementClient. Facility and Attributes are not
            // validated here, so a null or empty attribute collection reaches the service
            // unchanged.
            var proxy = new AreaManagementClient();

            // The whole object is passed as the request. The call blocks until the update reply
            // arrives, and the output is returned as received.
            return proxy.UpdateFacilityAttributes(this);
        }
    }
}
