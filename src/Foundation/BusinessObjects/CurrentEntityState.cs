using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a currentEntityState object.
    /// </summary>
    public class CurrentEntityState : CoreBase
    {
        /// <summary>
        /// CurrentEntityState StateModel.
        /// </summary>
        public StateModel StateModel
        {
            get;
            set;
        }
        /// <summary>
        /// CurrentEntityState CurrentState.
        /// </summary>
        public StateModelState CurrentState
        {
            // Nothing here checks that this state belongs to StateModel. Callers must keep the two
            // consistent.
            get;
            set;
        }
        /// <summary>
        /// CurrentEntityState Reason.
        /// </summary>
        public string Reason
        {
            // Free text and may be null.
            get;
            set;
        }
    }
}
