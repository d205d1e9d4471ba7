namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using System.Collections.ObjectModel;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="LoadAreaAttributesOutput"/>.
    /// </summary>
    public class LoadAreaAttributesInput : Foundation.BusinessOrchestration.BaseInput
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
        /// Executes <see cref="LoadAreaAttributesOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="LoadAreaAttributesOutput"/>.
        /// </returns>
        public LoadAreaAttributesOutput LoadAreaAttributesSync()
        {
            // Each call makes its own AreaManagementClient. AttributeNames is passed as given, so
            // a null or empty list goes to the service, which decides which attributes are loaded.
            var proxy = new AreaManagementClient();

            // This instance is the request itself. The call blocks until the reply arrives and
            // returns the output unchanged.
            return proxy.LoadAreaAttributes(this);
        }
    }
}
