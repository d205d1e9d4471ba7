using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a lookup table value object
    /// </summary>
    public class LookupTableValue : CoreBase
    {
        /// <summary>
        /// Description property
        /// </summary>
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// IsEnabled property
        /// </summary>
        public bool? IsEnabled
        {
            // Nullable, so there are three cases: true, false and null for unset.
            get;
            set;
        }
        /// <summary>
        /// ParentValueId property
        /// </summary>
        public long ParentValueId
        {
            // A plain long that defaults to 0, so a value without a parent also reads 0.
            get;
            set;
        }
        /// <summary>
        /// Value property
        /// </summary>
        public string Value
        {
            get;
            set;
        }
    }
}
