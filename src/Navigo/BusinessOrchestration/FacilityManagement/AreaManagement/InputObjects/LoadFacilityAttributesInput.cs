namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using System.Collections.ObjectModel;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="LoadFacilityAttributesOutput"/>.
    /// </summary>
    public class LoadFacilityAttributesInput : Foundation.BusinessOrchestration.BaseInput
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
        /// Executes <see cref="LoadFacilityAttributesOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="LoadFacilityAttributesOutput"/>.
        /// </returns>
        public LoadFacilityAttributesOutput LoadFacilityAttributesSync()
        {
            // A new AreaManagementClient is made for every call. Facility and AttributeNames are
            // passed without checks, so a null or empty name list goes to the service, which
            // decides which attributes are loaded.
            var proxy = new AreaManagementClient();

            // The input object itself is sent, so every property on it forms part of the request.
            // The method waits for the reply and returns it without changes.
            return proxy.LoadFacilityAttributes(this);
        }
    }
}
