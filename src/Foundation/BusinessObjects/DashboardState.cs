namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// The dashboard state.
    /// </summary>
    public enum DashboardState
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
