/*
 * Font and text settings for displaying a field; nullable members mean unset, while FontStyle and
 * FontWeight default to Normal (zero).
 */
using Torvonix.Foundation.BusinessObjects.QueryObject.Enums;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    public class FieldDisplayStyleFontAndText
    {
        public string FontFamily { get; set; }
        public double? FontSize { get; set; }
        public FieldDisplayStyleFontStyle FontStyle { get; set; }
        public FieldDisplayStyleFontWeight FontWeight { get; set; }
        public int? TextAlignment { get; set; }
        public int? TextWrapping { get; set; }
    }
}
