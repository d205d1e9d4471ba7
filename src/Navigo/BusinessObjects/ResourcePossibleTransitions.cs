using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// ResourcePosibleTransitions Object.
    /// </summary>
    public class ResourcePossibleTransitions
    {
        /// <summary>
        /// Transitions
        /// </summary>
        public StateModelTransitionCollection Transitions { get; set; }

        /// <summary>
        /// DefaultTransition
        /// </summary>
        public StateModelTransition DefaultTransition { get; set; }

        /// <summary>
        /// ForceStateChange
        /// </summary>
        public bool ForceStateChange { get; set; }

        /// <summary>
        /// ReasonsToIgnore
        /// </summary>
        public System.Collections.Generic.Dictionary<StateModelTransition, System.Collections.Generic.List<string>> ReasonsToIgnore { get; set; }
    }
}
