namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    using System.ServiceModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;

    /// <summary>
    /// <para>Represents the input parameters for the Manage Resource Durables business logic</para>
    /// </summary>
    public class ManageResourceDurablesInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the collection of durables to select</para>
        /// </summary>
        public ResourceDurableCollection DurableCollectionToSelect { get; set; }

        /// <summary>
        /// <para>Gets or sets the collection of durables to unselect</para>
        /// </summary>
        public ResourceDurableCollection DurableCollectionToUnselect { get; set; }

        /// <summary>
        /// <para>Gets or sets the collection of durables to attach</para>
        /// </summary>
        public ResourceDurableCollection DurableToAttachCollection { get; set; }

        /// <summary>
        /// <para>Gets or sets the collection of durables to detach</para>
        /// </summary>
        public MaterialCollection DurableToDetachCollection { get; set; }

        /// <summary>
        /// <para>Gets or sets the resource instance</para>
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// <para>Gets or sets the flag to unselect all others durables</para>
        /// </summary>
        public bool UnselectAllOthers { get; set; }

        /// <summary>
        /// <para>Gets or sets the flag to bypass durables context validation</para>
        /// </summary>
        public bool BypassDurablesContextValidation { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// <para>Invokes the Manage Resource Durables business logic</para>
        /// </summary>
        /// <returns>
        /// <para>The output of the business orchestration</para>
        /// </returns>
        public ManageResourceDurablesOutput ManageResourceDurablesSync()
        {
            // A new service client is created on every call. The four collections and both flags
            // travel together in one request. Detach takes materials while the other three take
            // resource durables, so the detach list must be built from Material objects.
            // PerformSetupInput also embeds this type, so a property added here changes that
            // request as well.
            Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // This call blocks until the service replies. The order in which select, unselect,
            // attach and detach are applied is decided by the service, not here. Any exception the
            // call raises reaches the caller uncaught.
            return proxy.ManageResourceDurables(this);
        }
        #endregion

    }
}
