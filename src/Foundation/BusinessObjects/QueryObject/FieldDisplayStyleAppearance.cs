using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    /// <summary>
    /// Class that models a Field Display Style Appearance present in a Query object (e.g. QueryObject)
    /// </summary>
    public class FieldDisplayStyleAppearance
    {
        /// <summary>
        /// Field Display Style Appearance Foreground Color
        /// </summary>
        public string ForegroundColor { get; set; }
        /// <summary>
        /// Field Display Style Appearance Background Color
        /// </summary>
        public string BackgroundColor { get; set; }
        /// <summary>
        /// Field Display Style Appearance Border Color
        /// </summary>
        public string BorderColor { get; set; }
        /// <summary>
        /// Field Display Style Appearance Border Thickness in the left side
        /// </summary>
        public double? BorderThicknessLeft { get; set; }
        /// <summary>
        /// Field Display Style Appearance Border Thickness in the top side
        /// </summary>
        public double? BorderThicknessTop { get; set; }
        /// <summary>
        /// Field Display Style Appearance Border Thickness in the right side
        /// </summary>
        public double? BorderThicknessRight { get; set; }
        /// <summary>
        /// Field Display Style Appearance Border Thickness in the bottom side
        /// </summary>
        public double? BorderThicknessBottom { get; set; }
    }
}
