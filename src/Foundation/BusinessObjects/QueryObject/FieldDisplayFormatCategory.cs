using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    /// <summary>
    /// Class that models a Field Display Format Category present in a Query object (e.g. QueryObject)
    /// </summary>
    public class FieldDisplayFormatCategory
    {
        /// <summary>
        /// Gets or sets Language which Contains the language in which the format is to be recognized
        /// </summary>
        public string Language { get; set; }
        /// <summary>
        /// Gets or sets Country which Indicates the country to use as part of the decision-making process for the use of built-in Language strings.
        /// </summary>
        public string Country { get; set; }
        /// <summary>
        /// Gets or sets PrecedingText which Indicates the text to show before the field data
        /// </summary>
        public string PrecedingText { get; set; }
        /// <summary>
        /// Gets or sets FollowingText which Indicates the text to show after the field data
        /// </summary>
        public string FollowingText { get; set; }
    }
}
