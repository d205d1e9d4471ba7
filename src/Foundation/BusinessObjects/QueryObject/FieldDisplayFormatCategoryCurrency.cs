using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    /// <summary>
    /// Class that models a Field Display Format Currency Category present in a Query object (e.g. QueryObject)
    /// </summary>
    public class FieldDisplayFormatCategoryCurrency : FieldDisplayFormatCategoryNumberBase
    {
        /// <summary>
        /// Gets or sets CurrencyLanguage which indicates the language that should be used to format currencies that use one of the built-in currency symbol strings
        /// </summary>
        public string CurrencyLanguage { get; set; }
        /// <summary>
        /// Gets or sets CurrencyCountry which Indicates the country to use as part of the decision-making process for the use of built-in currency symbol strings.
        /// </summary>
        public string CurrencyCountry { get; set; }
        /// <summary>
        /// Gets or sets CurrencySymbol which Contains the symbol or string to use as the currency symbol
        /// </summary>
        public string CurrencySymbol { get; set; }
    }
}
