namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    /// <summary>
    /// Represents the output object of the <see cref="ResourceManagement.SendResourceAutomationMessage"/> business orchestration.
    /// </summary>
    public class SendResourceAutomationMessageOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the SendTo timeout
        /// </summary>
        public int? SendToTimeout { get; set; }

        /// <summary>
        /// Gets or sets the SendTo message subject
        /// </summary>
        public string SendToSubject { get; set; }

        #endregion
    }
}
