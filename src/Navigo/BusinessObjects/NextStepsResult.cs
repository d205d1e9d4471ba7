using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Next Steps Result.
    /// </summary>
    public class NextStepsResult
    {
        /// <summary>
        /// Read Only property: Flow
        /// </summary>
        public Flow Flow { get; set; }

        /// <summary>
        /// Read Only property: Step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// Read Only property: FlowPath
        /// </summary>
        public String FlowPath { get; set; }

        /// <summary>
        /// Read Only property: IsOptional
        /// </summary>
        public Boolean IsOptional { get; set; }

        /// <summary>
        /// Read Only property: IsAlternate
        /// </summary>
        public Boolean IsAlternate { get; set; }

        /// <summary>
        /// Read Only property: IsInCurrentFacility
        /// </summary>
        public Boolean IsInCurrentFacility { get; set; }

        /// <summary>
        /// Read Only property: IsReturnFromRework
        /// </summary>
        public Boolean IsReturnFromRework { get; set; }

        /// <summary>
        /// Read Only property: IsNonSequentialBlock
        /// </summary>
        public Boolean IsNonSequentialBlock { get; set; }
    }
    /// <summary>
    /// Next Steps Result Collection.
    /// </summary>
    public class NextStepsResultCollection : System.Collections.Generic.List<NextStepsResult>
    {
    }
}
