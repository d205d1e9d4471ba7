using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    /// <summary>
    /// Class that models a Field Display Style present in a Query object (e.g. QueryObject)
    /// </summary>
    public class FieldDisplayStyle
    {
        /// <summary>
        /// Field Display Style name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Determines if the field Display Style is a Conditional Style
        /// </summary>
        public bool IsConditional { get; set; }
        /// <summary>
        /// List of Conditions present in a conditional style
        /// </summary>
        public FieldDisplayStyleConditionCollection Conditions { get; set; }
        /// <summary>
        /// Field Display Style Layout indicates the spacing of the field visualization in terms of Left, Right, Up and Down.
        /// </summary>
        public FieldDisplayStyleLayout Layout { get; set; }
        /// <summary>
        /// Field Display Style Appearance indicates the Field visualization in terms of Foreground, Background, Border.
        /// </summary>
        public FieldDisplayStyleAppearance Appearance { get; set; }
        /// <summary>
        /// Field Display Style Font and Text indicates the field Visualization in terms of Style, Size, Weight, Decoration, Color and Alignment.
        /// </summary>
        public FieldDisplayStyleFontAndText FontAndText { get; set; }
    }
}
