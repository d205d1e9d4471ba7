namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    using System.ServiceModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;

    /// <summary>
    /// <para>Represents the input parameters for the Begin Setup business logic</para>
    /// </summary>
    public class BeginSetupInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the resource instance</para>
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// <para>Gets or sets the current state model instance</para>
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// <para>Gets or sets the new state model transition to set</para>
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// <para>Gets or sets the new state model transition reason to set</para>
        /// </summary>
        public string StateModelTransitionReason { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// <para>Invokes the Begin Setup business logic</para>
        /// </summary>
        /// <returns>
        /// <para>The output of the business orchestration</para>
        /// </returns>
        public BeginSetupOutput BeginSetupSync()
        {
            // A new service client is created on every call. StateModel, StateModelTransition and
            // the reason are sent as given, and nothing here checks that the transition belongs to
            // that state model.
            Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // This call blocks until the service replies, and any rejection of the transition
            // comes from the service. Any exception the call raises reaches the caller uncaught.
            return proxy.BeginSetup(this);
        }
        #endregion

    }
}
