namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="UpdateAreaAttributesOutput"/>.
    /// </summary>
    public class UpdateAreaAttributesInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the Area.
        /// </summary>
        /// <value>
        /// The Area.
        /// </value>
        public Area Area { get; set; }

        /// <summary>
        /// Gets or sets the attributes.
        /// </summary>
        /// <value>
        /// The attributes.
        /// </value>
        public AttributeCollection Attributes { get; set; }

        /// <summary>
        /// Executes <see cref="UpdateAreaAttributesOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="UpdateAreaAttributesOutput"/>.
        /// </returns>
        public UpdateAreaAttributesOutput UpdateAreaAttributesSync()
        {
            // A new AreaManagementClient is built per call. Area and Attributes are not checked
            // here, so an empty or null attribute collection reaches the service as it is.
            var proxy = new AreaManagementClient();

            // The input object is sent as a whole. The method is synchronous and returns the reply
            // without changes.
            return proxy.UpdateAreaAttributes(this);
        }
    }
}
