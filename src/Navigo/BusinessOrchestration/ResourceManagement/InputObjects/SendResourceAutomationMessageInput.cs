namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    using System.ServiceModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;

    /// <summary>
    /// <para>Represents the input parameters for the Send Resource Automation Message business logic</para>
    /// </summary>
    public class SendResourceAutomationMessageInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the resource to send the message</para>
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// <para>Gets or sets the resource automation message type</para>
        /// </summary>
        public ResourceAutomationMessageType? MessageType { get; set; }

        /// <summary>
        /// <para>Gets or sets the message send from timeout</para>
        /// </summary>
        public int? SendFromTimeout { get; set; }

        /// <summary>
        /// <para>Gets or sets the message send to timeout</para>
        /// </summary>
        public int? SendToTimeout { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// <para>Invokes the Send Resource Automation Message business logic</para>
        /// </summary>
        /// <returns>
        /// <para>The output of the business orchestration</para>
        /// </returns>
        public SendResourceAutomationMessageOutput SendResourceAutomationMessageSync()
        {
            // A new service client is created on every call. MessageType and both timeouts are
            // nullable, so null stands apart from zero and the service can tell an unset value
            // from an explicit one. The units of the timeouts are not defined here.
            Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // This call blocks until the service replies. Any exception the call raises reaches
            // the caller uncaught.
            return proxy.SendResourceAutomationMessage(this);
        }
        #endregion

    }
}
