using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// MaintenanceActivityOrder schedule and counters
    /// </summary>
    public class MaintenanceActivityOrderScheduleAndCounters
    {
        #region Properties

        /// <summary>
        /// Gets or sets the maintenance activity order.
        /// </summary>
        /// <value>
        /// The maintenance activity order.
        /// </value>
        public MaintenanceActivityOrder MaintenanceActivityOrder { get; set; }

        /// <summary>
        /// Gets or sets the usage counter.
        /// </summary>
        /// <value>
        /// The usage counter.
        /// </value>
        public decimal? UsageCounter { get; set; }

        /// <summary>
        /// Gets or sets the usage based due.
        /// </summary>
        /// <value>
        /// The usage based due.
        /// </value>
        public decimal? UsageBasedDue { get; set; }

        /// <summary>
        /// Gets or sets the usage based early due.
        /// </summary>
        /// <value>
        /// The usage based early due.
        /// </value>
        public decimal? UsageBasedEarlyDue { get; set; }

        /// <summary>
        /// Gets or sets the usage based late due.
        /// </summary>
        /// <value>
        /// The usage based late due.
        /// </value>
        public decimal? UsageBasedLateDue { get; set; }

        /// <summary>
        /// Gets or sets the time based due.
        /// </summary>
        /// <value>
        /// The time based due.
        /// </value>
        public DateTime? TimeBasedDue { get; set; }

        /// <summary>
        /// Gets or sets the time based early due.
        /// </summary>
        /// <value>
        /// The time based early due.
        /// </value>
        public DateTime? TimeBasedEarlyDue { get; set; }

        /// <summary>
        /// Gets or sets the time based late due.
        /// </summary>
        /// <value>
        /// The time based late due.
        /// </value>
        public DateTime? TimeBasedLateDue { get; set; }

        /// <summary>
        /// Gets or sets the schedule date.
        /// </summary>
        /// <value>
        /// The schedule date.
        /// </value>
        public DateTime? ScheduleDate { get; set; }

        #endregion
    }
}
