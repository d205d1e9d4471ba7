namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    using System.ServiceModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;

    /// <summary>
    /// <para>Represents the input parameters for the Update Resource Selected Durables business logic</para>
    /// </summary>
    public class UpdateResourceSelectedDurablesInput : BaseInput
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
        /// <para>Gets or sets the resource instance</para>
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// <para>Gets or sets the flag to unselect all others durables</para>
        /// </summary>
        public bool UnselectAllOthers { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// <para>Invokes the Update Resource Selected Durables business logic</para>
        /// </summary>
        /// <returns>
        /// <para>The output of the business orchestration</para>
        /// </returns>
        public UpdateResourceSelectedDurablesOutput UpdateResourceSelectedDurablesSync()
        {
            // A new service client is created on every call. The select and unselect collections
            // and UnselectAllOthers travel together in one request. The flag defaults to false, so
            // it has to be set explicitly whenever other durables should be cleared.
            Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // This call blocks until the service replies. Any exception the call raises reaches
            // the caller uncaught.
            return proxy.UpdateResourceSelectedDurables(this);
        }
        #endregion

    }
}
