using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an StateModel object
    /// </summary>
    public class StateModel : CoreBase
    {
        /// <summary>
        /// DefaultState property
        /// </summary>
        public StateModelState DefaultState
        {
            // Nothing here checks that DefaultState is one of the entries in States.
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
        /// EntityTypeName property
        /// </summary>
        public string EntityTypeName
        {
            get;
            set;
        }
        /// <summary>
        /// IsReserved property
        /// </summary>
        public bool IsReserved
        {
            get;
            set;
        }
        /// <summary>
        /// Layout property
        /// </summary>
        public string Layout
        {
            // Stored as opaque text.
            get;
            set;
        }
        /// <summary>
        /// IsValid property
        /// </summary>
        public bool IsValid
        {
            // Stored only. Nothing here computes validity from States or StateTransitions.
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
        /// States property
        /// </summary>
        public StateModelStateCollection States
        {
            // Held as a List, so duplicate states are allowed.
            get;
            set;
        }
        /// <summary>
        /// StateTransitions property
        /// </summary>
        public StateModelTransitionCollection StateTransitions
        {
            // Nothing here checks that a transition's endpoints appear in States.
            get;
            set;
        }
    }

    /// <summary>
    /// Collection of StateModel objects
    /// </summary>
    public class StateModelCollection : System.Collections.Generic.List<StateModel>
    {
    }
}
