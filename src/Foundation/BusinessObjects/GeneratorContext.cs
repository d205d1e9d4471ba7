using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a generator context object
    /// </summary>
    public class GeneratorContext : CoreBase
    {
        /// <summary>
        /// Context
        /// </summary>
        public string Context
        {
            // Free text.
            get;
            set;
        }
        /// <summary>
        /// LastCounterValue
        /// </summary>
        public int LastCounterValue
        {
            // An int, unlike NameGenerator.LastAbsoluteCounterValue, which is Int64.
            get;
            set;
        }
    }
}
