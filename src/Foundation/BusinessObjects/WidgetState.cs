namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// The widget state.
    /// </summary>
    public enum WidgetState
    {
        /// <summary>
        /// Undefined.
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// Maximized.
        /// </summary>
        Maximized = 1,
        /// <summary>
        /// Minimized.
        /// </summary>
        Minimized = 2
    }
}
