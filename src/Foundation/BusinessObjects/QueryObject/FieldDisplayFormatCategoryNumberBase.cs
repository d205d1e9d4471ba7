using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    /// <summary>
    /// Class that models a Field Display Format Category Number Base present in a Query object (e.g. QueryObject)
    /// </summary>
    public class FieldDisplayFormatCategoryNumberBase : FieldDisplayFormatCategory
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
        /// Gets or sets IsToApplyThousandsSeparator which indicates if the thousands separator should be applied in the field number display
        /// </summary>
        public bool IsToApplyThousandsSeparator { get; set; }
    }
}
