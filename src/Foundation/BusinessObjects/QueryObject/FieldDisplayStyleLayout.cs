/*
 * Size, alignment and margin settings for displaying a field. Every member is nullable, so null
 * means not set. Sizes are decimal, margins are double, and alignments are plain integers.
 */
namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    public class FieldDisplayStyleLayout
    {
        public decimal? Width { get; set; }
        public decimal? MinWidth { get; set; }
        public decimal? MaxWidth { get; set; }
        public decimal? Height { get; set; }
        public decimal? MinHeight { get; set; }
        public decimal? MaxHeight { get; set; }
        public int? HorizontalAlignment { get; set; }
        public int? VerticalAlignment { get; set; }
        public double? MarginLeft { get; set; }
        public double? MarginTop { get; set; }
        public double? MarginRight { get; set; }
        public double? MarginBottom { get; set; }
    }
}
