using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Type used to encapsulate the parameters to pass to the operation 'PerformImmediate'.
    /// </summary>
    public class PerformImmediateInputParameters
    {
        /// <summary>
        /// Checklist item instance
        /// </summary>
        public ChecklistItemInstance ChecklistItemInstance
        {
            // May be null.
            get;
            set;
        }
        /// <summary>
        /// Perform checklist operation
        /// </summary>
        public PerformChecklistOperation PerformChecklistOperation
        {
            get;
            set;
        }
        /// <summary>
        /// Comment property
        /// </summary>
        public string Comment
        {
            get;
            set;
        }
        /// <summary>
        /// Signature user property
        /// </summary>
        public string SignatureUser
        {
            get;
            set;
        }
        /// <summary>
        /// Signature token property
        /// </summary>
        public string SignatureToken
        {
            // Stored alongside SignatureUser as plain text.
            get;
            set;
        }
        /// <summary>
        /// Parameters dictionary
        /// </summary>
        public Dictionary<string, object> Parameters
        {
            // String keys, so each parameter name appears once.
            get;
            set;
        }
    }
}
