using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    /// <summary>
    /// Class that models a Field Display Format Scientific Category present in a Query object (e.g. QueryObject)
    /// </summary>
    public class FieldDisplayFormatCategoryScientific : FieldDisplayFormatCategory
    {
        /// <summary>
        /// Gets or sets DecimalPlaces which indicates the amount of decimal places that should be visualized in the field number display
        /// </summary>
        public int DecimalPlaces { get; set; }
        /// <summary>
        /// Gets or sets LeadingZeroes which indicates the amount of leading zeroes that should be visualized in the field number display
        /// </summary>
        public int LeadingZeroes { get; set; }
        /// <summary>
        /// Gets or sets BaseDigits which indicates the amount of base digits that should be visualized in the field number display
        /// </summary>
        public int BaseDigits { get; set; }
        /// <summary>
        /// Gets or sets ExponentDigits which indicates the amount of exponent digits that should be visualized in the field number display
        /// </summary>
        public int ExponentDigits { get; set; }
        /// <summary>
        /// Gets or sets IsToApplyEngineeringNotation which indicates if the engineering notation should be applied in the field number display
        /// </summary>
        public bool IsToApplyEngineeringNotation { get; set; }
    }
}
