namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Determines the User Interface docking type.
    /// </summary>
    public enum DockingType
    {
        /// <summary>
        /// Docked to the left of painel
        /// </summary>
        Left = 0,

        /// <summary>
        /// Docked to the top of painel
        /// </summary>
        Top = 1,

        /// <summary>
        /// Docked to the right of painel
        /// </summary>
        Right = 2,

        /// <summary>
        /// Docked to the bottom of painel
        /// </summary>
        Bottom = 3
    }
}
