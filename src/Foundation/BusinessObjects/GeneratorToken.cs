using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a generator token object.
    /// </summary>
    public class GeneratorToken : CoreBase
    {
        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// Order
        /// </summary>
        public int Order
        {
            // Defaults to 0. Nothing here checks tokens for duplicate order values.
            get;
            set;
        }
        /// <summary>
        /// Format
        /// </summary>
        public string Format
        {
            // Stored as a string. Nothing here parses or validates the format.
            get;
            set;
        }
        /// <summary>
        /// CalculationMethod
        /// </summary>
        public CalculationMethod CalculationMethod
        {
            get;
            set;
        }
        /// <summary>
        /// CalendarPath
        /// </summary>
        public string CalendarPath
        {
            // May be null.
            get;
            set;
        }
        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            get;
            set;
        }
    }
}
