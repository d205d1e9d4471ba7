namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    using System.ServiceModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;

    /// <summary>
    /// <para>Represents the input parameters for the Detach Consumables From Resource business logic</para>
    /// </summary>
    public class DetachConsumablesFromResourceInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the resource instance</para>
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// <para>Gets or sets the collection of materials to detach</para>
        /// </summary>
        public MaterialCollection MaterialCollection { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// <para>Invokes the Detach Consumables From Resource business logic</para>
        /// </summary>
        /// <returns>
        /// <para>The output of the business orchestration</para>
        /// </returns>
        public DetachConsumablesFromResourceOutput DetachConsumablesFromResourceSync()
        {
            // A new service client is created on every call. All materials in MaterialCollection
            // are detached from the single Resource in one request, and nothing here checks for
            // null or for an empty collection.
            Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // This call blocks until the service replies. Any exception the call raises reaches
            // the caller uncaught.
            return proxy.DetachConsumablesFromResource(this);
        }
        #endregion

    }
}
