using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents an Employee Calendar Day Non Working Time
    /// </summary>
	public class EmployeeCalendarDayNonWorkingTime : EntityInstance
	{
        /// <summary>
        /// Gets or sets the related employee calendar day
        /// </summary>
        public EmployeeCalendarDay EmployeeCalendarDay { get; set; }
        /// <summary>
        /// Gets or sets the non working end time
        /// </summary>
        public TimeSpan EndTime { get; set; }
        /// <summary>
        /// Gets or sets the non working start time
        /// </summary>
        public TimeSpan StartTime { get; set; }
        /// <summary>
        /// Gets or sets the non working type
        /// </summary>
        public String Type { get; set; }
	}

    /// <summary>
    /// A collection of employee calendar day nonworking time <see cref="EmployeeCalendarDayNonWorkingTimeCollection"/>
    /// </summary>
	public class EmployeeCalendarDayNonWorkingTimeCollection : List<EmployeeCalendarDayNonWorkingTime>
	{

	}
}
