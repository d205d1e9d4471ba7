namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// User Interface type.
    /// </summary>
    public enum UIType
    {
        /// <summary>
        /// A page.
        /// </summary>
        Page = 0,

        /// <summary>
        /// A step in a wizard.
        /// </summary>
        Step = 1,

        /// <summary>
        /// A Wizard.
        /// </summary>
        Wizard = 2
    }
}
