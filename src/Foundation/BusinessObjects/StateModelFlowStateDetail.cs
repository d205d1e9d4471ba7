using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a StateModelFlowStateDetail.
    /// </summary>
    public class StateModelFlowStateDetail : EntityInstance
    {
        /// <summary>
        /// The State in the Flowchart.
        /// </summary>
        public StateModelState State
        {
            // Nothing here checks that this state belongs to the flow's state model.
            get;
            set;
        }
        /// <summary>
        /// The Checklist to be executed.
        /// </summary>
        public Checklist Checklist
        {
            // Holds a Checklist definition rather than an instance.
            get;
            set;
        }
        /// <summary>
        /// The Security Role.
        /// </summary>
        public Role Role
        {
            get;
            set;
        }
    }
}
