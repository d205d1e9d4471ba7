using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an StateModelState object
    /// </summary>
    public class StateModelState : CoreBase
    {
        /// <summary>
        /// Attributes property
        /// </summary>
        public StateModelStateAttributeCollection Attributes
        {
            // May be null.
            get;
            set;
        }
        /// <summary>
        /// Description property
        /// </summary>
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// IsFinal property
        /// </summary>
        public bool? IsFinal
        {
            // Nullable, so there are three cases: true, false and null.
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
        /// <summary>
        /// Role property
        /// </summary>
        public Role Role
        {
            // May be null.
            get;
            set;
        }
    }
}
