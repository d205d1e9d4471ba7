using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// One cell of a setup matrix, the setup value for moving from FromService to ToService.
    /// </summary>
    public class SetupMatrixTransition : EntityInstance
    {
        /// <summary>
        /// Change Type
        /// </summary>
        public ChangeType ChangeType { get; set; }
        /// <summary>
        /// The origin record of the relation.
        /// </summary>
        public Service FromService { get; set; }
        /// <summary>
        /// System State and Reason
        /// </summary>
        public String MainStateModelStateReason { get; set; }
        /// <summary>
        /// The destination record of the relation.
        /// </summary>
        public Service ToService { get; set; }
        /// <summary>
        /// Value
        /// </summary>
        public Nullable<double> Value { get; set; }
    }

    /// <summary>
    /// Class to represent an SetupMatrixTransition Collection
    /// </summary>
    public class SetupMatrixTransitionCollection : List<SetupMatrixTransition>
    {
    }
}
