namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using System.Collections.ObjectModel;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="RemoveAreaAttributesOutput"/>.
    /// </summary>
    public class RemoveAreaAttributesInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the Area.
        /// </summary>
        /// <value>
        /// The Area.
        /// </value>
        public Area Area { get; set; }

        /// <summary>
        /// Gets or sets the attribute names.
        /// </summary>
        /// <value>
        /// The attribute names.
        /// </value>
        public Collection<string> AttributeNames { get; set; }

        /// <summary>
        /// Executes <see cref="RemoveAreaAttributesOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="RemoveAreaAttributesOutput"/>.
        /// </returns>
        public RemoveAreaAttributesOutput RemoveAreaAttributesSync()
        {
            // Each call creates its own AreaManagementClient. The attribute names are sent as
            // given: nulls, duplicates and an empty list are not filtered here.
            var proxy = new AreaManagementClient();

            // This instance is the request. The caller waits for the reply, which comes back
            // unchanged.
            return proxy.RemoveAreaAttributes(this);
        }
    }
}
