namespace Torvonix.Foundation.BusinessObjects.QueryObject.Enums
{
    /// <summary>
    /// Defines a font style operator to display text (normal / italic / oblique)
    /// </summary>
    public enum FieldDisplayStyleFontStyle
    {
        /// <summary>
        /// Font defined as normal text
        /// </summary>
        Normal = 0,
        /// <summary>
        /// Font defined as italic text
        /// </summary>
        Italic = 1,
        /// <summary>
        /// Font defined as oblique text
        /// </summary>
        Oblique = 2
    }
}
