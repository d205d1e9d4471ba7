using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a StateModelFlowPath.
    /// </summary>
    public class StateModelFlowPath : EntityInstance
    {
        /// <summary>
        /// State in path.
        /// </summary>
        public StateModelState State
        {
            // Each path entry pairs one state with a Sequence number. Nothing here checks that
            // sequences are unique or contiguous.
            get;
            set;
        }
        /// <summary>
        /// Sequence in path.
        /// </summary>
        public int Sequence
        {
            // Defaults to 0 when unset.
            get;
            set;
        }
        /// <summary>
        /// Security role.
        /// </summary>
        public Role Role
        {
            get;
            set;
        }
        /// <summary>
        /// CheckList.
        /// </summary>
        public ChecklistInstance Checklist
        {
            // Holds a ChecklistInstance, whereas StateModelFlowStateDetail holds a Checklist.
            get;
            set;
        }
    }
}
