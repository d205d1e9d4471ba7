using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an StateModelStateAttribute object
    /// </summary>
    public class StateModelStateAttribute : CoreBase
    {
        /// <summary>
        /// Name property
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// ScalarType property
        /// </summary>
        public ScalarType ScalarType
        {
            // Nothing here checks that Value matches this type.
            get;
            set;
        }
        /// <summary>
        /// Value property
        /// </summary>
        public object Value
        {
            // Typed as object and may be null.
            get;
            set;
        }
    }
}
