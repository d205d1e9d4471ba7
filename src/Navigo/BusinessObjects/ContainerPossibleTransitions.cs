using Torvonix.Foundation.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Possible state model transitions for a given container object and eventual related objects
    /// </summary>
    public class ContainerPossibleTransitions
    {
        /// <summary>
        /// Gets or sets collection of possible transitions
        /// </summary>
        public StateModelTransitionCollection Transitions { get; set; }

        /// <summary>
        /// Gets or sets a state model transition defined as default
        /// </summary>
        public StateModelTransition DefaultTransition { get; set; }

        /// <summary>
        /// Gets or sets a flag indicating if reasons should be ignored or not when processing a state model transition
        /// </summary>
        public bool ForceStateChange { get; set; }

        /// <summary>
        /// Gets or sets a collection of reasons to ignore when procesing a state model transition
        /// </summary>
        public Dictionary<StateModelTransition, List<string>> ReasonsToIgnore { get; set; }
    }
}
