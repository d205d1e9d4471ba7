using Torvonix.Foundation.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the MaintenanceActivityOrderPerformChecklistItemParameters
    /// </summary>
    public class MaintenanceActivityOrderPerformChecklistItemParameters
    {
        #region Properties

        /// <summary>
        /// Gets or sets the ChecklistItemInstance.
        /// </summary>
        /// <value>
        /// The ChecklistItemInstance.
        /// </value>
        public ChecklistItemInstance ChecklistItemInstance { get; set; }

        /// <summary>
        /// Gets or sets the Operation.
        /// </summary>
        /// <value>
        /// The Operation.
        /// </value>
        public PerformChecklistOperation Operation { get; set; }

        /// <summary>
        /// Gets or sets the Comment.
        /// </summary>
        /// <value>
        /// The comment.
        /// </value>
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the Parameters.
        /// </summary>
        /// <value>
        /// The parameters.
        /// </value>
        public Dictionary<string, object> Parameters { get; set; }

        /// <summary>
        /// Gets or sets the SignatureUser.
        /// </summary>
        /// <value>
        /// The signature user.
        /// </value>
        public string SignatureUser { get; set; }


        #endregion
    }
}
