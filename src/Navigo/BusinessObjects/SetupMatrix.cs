using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Setup time matrix between services, with its values read in TimeScale.
    /// </summary>
    public class SetupMatrix : EntityInstance
    {
        /// <summary>
        /// System State and Reason
        /// </summary>
        public String MainStateModelStateReason { get; set; }
        /// <summary>
        /// Time Scale
        /// </summary>
        public TimeScale TimeScale { get; set; }
        /// <summary>
        /// To pass zero to the main diagonal of the setup matrix.
        /// </summary>
        public Nullable<bool> UseZeroInDiagonal { get; set; }
        /// <summary>
        /// Diagonal list of the setup matrix.
        /// </summary>
        public SetupMatrixTransitionCollection SetupMatrixTransitionCollection { get; set; }
    }

    /// <summary>
    /// Class to represent an SetupMatrix Collection
    /// </summary>
    public class SetupMatrixCollection : List<SetupMatrix>
    {
    }
}
