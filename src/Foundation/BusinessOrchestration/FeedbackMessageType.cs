namespace Torvonix.Foundation.BusinessOrchestration
{
    /// <summary>
    /// Different types the feedback message can have
    /// </summary>
    public enum FeedbackMessageType
    {
        /// <summary>
        /// Information
        /// </summary>
        Information,
        /// <summary>
        /// Warning
        /// </summary>
        Warning,
        /// <summary>
        /// Success
        /// </summary>
        Success,
        /// <summary>
        /// Display a list of objects/instances
        /// </summary>
        ObjectsToOpen
    }
}
