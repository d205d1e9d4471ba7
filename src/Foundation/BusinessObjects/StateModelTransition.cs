using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an StateModelTransition object
    /// </summary>
    public class StateModelTransition : CoreBase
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
        /// FromState property
        /// </summary>
        public StateModelState FromState
        {
            // FromState and ToState may be null. Nothing here prevents a state from transitioning
            // to itself.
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
        /// ReasonDefaultValue property
        /// </summary>
        public string ReasonDefaultValue
        {
            // Free text.
            get;
            set;
        }
        /// <summary>
        /// ReasonLookupTable property
        /// </summary>
        public string ReasonLookupTable
        {
            // Holds a table name as a string, not a LookupTable object.
            get;
            set;
        }
        /// <summary>
        /// Role property
        /// </summary>
        public Role Role
        {
            get;
            set;
        }
        /// <summary>
        /// ToState property
        /// </summary>
        public StateModelState ToState
        {
            get;
            set;
        }
    }
}
