using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a lookup table object
    /// </summary>
    public class LookupTable : CoreBase
    {
        /// <summary>
        /// Description property
        /// </summary>
        public string Description
        {
            // Defaults to null.
            get;
            set;
        }
        /// <summary>
        /// IsSystem property
        /// </summary>
        public bool IsSystem
        {
            get;
            set;
        }
        /// <summary>
        /// Name.
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// ShowDisabledValues.
        /// </summary>
        public bool ShowDisabledValues
        {
            // Stored only. Nothing here filters Values by IsEnabled.
            get;
            set;
        }
        /// <summary>
        /// Values.
        /// </summary>
        public LookupTableValueCollection Values
        {
            // Held as a List, so duplicate values are allowed.
            get;
            set;
        }
    }
}
