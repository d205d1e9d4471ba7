namespace Torvonix.Foundation.BusinessObjects.QueryObject.Enums
{
    /// <summary>
    /// Defines a font weight operator do display text (normal / bold)
    /// </summary>
    public enum FieldDisplayStyleFontWeight
    {
        /// <summary>
        /// Font defined as normal
        /// </summary>
        Normal = 0,
        /// <summary>
        /// Font defined as bold
        /// </summary>
        Bold = 1,
        /// <summary>
        /// Font defined as extra bold
        /// </summary>
        ExtraBold = 2,
        /// <summary>
        /// Font defined as light
        /// </summary>
        Light = 3
    }
}
