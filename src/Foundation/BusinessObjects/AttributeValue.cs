using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an attribute value
    /// </summary>
    public class AttributeValue : CoreBase
    {
        /// <summary>
        /// Value property
        /// </summary>
        public object Value
        {
            // Typed as object, so any value, including null, is accepted. Callers cast on read.
            get;
            set;
        }
        /// <summary>
        /// Name property
        /// </summary>
        public string Name
        {
            get;
            set;
        }
    }
}
