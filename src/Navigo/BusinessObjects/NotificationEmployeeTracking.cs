using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the NotificationEmployeeTracking entity.
    /// </summary>
    public class NotificationEmployeeTracking : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// Gets or sets the employee.
        /// </summary>
        public Employee Employee { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of NotificationEmployeeTracking objects.
    /// </summary>
    public class NotificationEmployeeTrackingCollection : System.Collections.Generic.List<NotificationEmployeeTracking>
    {
    }
}
