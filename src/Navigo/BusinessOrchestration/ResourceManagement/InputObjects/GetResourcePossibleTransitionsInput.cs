namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;

    /// <summary>
    /// <para>Represents the input parameters for the Get Resource Possible Transitions business logic</para>
    /// </summary>
    public class GetResourcePossibleTransitionsInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the Resource instance</para>
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// <para>Gets or sets the current context</para>
        /// </summary>
        public string CurrentContext { get; set; }

        /// <summary>
        /// <para>Gets or sets the user data</para>
        /// </summary>
        public Dictionary<string, object> UserData { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// <para>Invokes the Get Resource Possible Transitions business logic</para>
        /// </summary>
        /// <returns>
        /// <para>The output of the business orchestration</para>
        /// </returns>
        public GetResourcePossibleTransitionsOutput GetResourcePossibleTransitionsSync()
        {
            // A new service client is created on every call. UserData is sent as a dictionary of
            // object values, so every value placed in it must be serializable by the service
            // channel, or the call fails before it reaches the service.
            Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // This call blocks until the service replies. CurrentContext and UserData may be null
            // and are not checked here. Any exception the call raises reaches the caller uncaught.
            return proxy.GetResourcePossibleTransitions(this);
        }
        #endregion

    }
}
