namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Specifies the operation to perform on the checklist instance
    /// </summary>
    public enum PerformChecklistOperation
    {
        /// <summary>
        /// Starts execution of the checklist items in the checklist instance
        /// </summary>
        Start = 0,
        /// <summary>
        /// Skips execution of the checklist items in the checklist instance
        /// </summary>
        Skip = 1,
        /// <summary>
        /// Saves the checklist instance
        /// </summary>
        Save = 2,
        /// <summary>
        /// Closes the checklist instance
        /// </summary>
        Close = 3
    }
}
