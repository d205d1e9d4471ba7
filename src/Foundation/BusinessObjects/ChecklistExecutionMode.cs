namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Indicates how a checklist should be executed
    /// </summary>
    public enum ChecklistExecutionMode
    {
        /// <summary>
        /// The checklist is executed in a subtask
        /// </summary>
        LongRunning = 0,
        /// <summary>
        /// The checklist is executed inline
        /// </summary>
        Immediate = 1
    }
}
