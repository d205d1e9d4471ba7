using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Object representing the input parameters of a check list item instance
    /// </summary>
    public class ChecklistItemInstanceOperationInputParameters
    {
        /// <summary>
        /// Comment property
        /// </summary>
        public string Comment
        {
            // May be null.
            get;
            set;
        }
        /// <summary>
        /// Parameters dictionary
        /// </summary>
        public Dictionary<string, object> Parameters
        {
            // Parameters and RuleInputs are separate dictionaries. Both default to null and use
            // string keys.
            get;
            set;
        }
        /// <summary>
        /// RuleInputs dictionary
        /// </summary>
        public Dictionary<string, object> RuleInputs
        {
            get;
            set;
        }
        /// <summary>
        /// Signature user property
        /// </summary>
        public string SignatureUser
        {
            // Holds only a user name. This class has no signature token, unlike
            // PerformImmediateInputParameters.
            get;
            set;
        }
    }
}
