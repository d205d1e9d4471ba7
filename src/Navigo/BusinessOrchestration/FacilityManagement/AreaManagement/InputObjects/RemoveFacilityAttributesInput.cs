namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using System.Collections.ObjectModel;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="RemoveFacilityAttributesOutput"/>.
    /// </summary>
    public class RemoveFacilityAttributesInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        /// <value>
        /// The Facility.
        /// </value>
        public Facility Facility { get; set; }

        /// <summary>
        /// Gets or sets the attribute names.
        /// </summary>
        /// <value>
        /// The attribute names.
        /// </value>
        public Collection<string> AttributeNames { get; set; }

        /// <summary>
        /// Executes <see cref="RemoveFacilityAttributesOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="RemoveFacilityAttributesOutput"/>.
        /// </returns>
        public RemoveFacilityAttributesOutput RemoveFacilityAttributesSync()
        {
            // A fresh AreaManagementClient is built per call. The attribute names are sent as
            // given: nulls, duplicates and an empty list are not filtered here.
            var proxy = new AreaManagementClient();

            // This instance is the request itself. The caller waits for the reply, and the service
            // output is returned unchanged.
            return proxy.RemoveFacilityAttributes(this);
        }
    }
}
