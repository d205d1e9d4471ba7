namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;
    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a Employee Calendar Day
    /// </summary>
    public class EmployeeCalendarDay : EntityRelation
    {
        #region Properties

        /// <summary>
        /// Gets and sets the Leading State Model Id
        /// </summary> 
        public System.Nullable<System.Int64> MainStateModelId { get; set; }

        /// <summary>
        /// Gets and sets the Leading State Model State Id
        /// </summary> 
        public System.Nullable<System.Int64> MainStateModelStateId { get; set; }

        /// <summary>
        /// Gets and sets the Leading State Model State Reason
        /// </summary> 
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Employee
        /// </summary>
        public Employee SourceEntity { get; set; }

        /// <summary>
        /// CalendarDay
        /// </summary>
        public CalendarDay TargetEntity { get; set; }

        /// <summary>
        /// Day
        /// </summary>
        public System.Nullable<System.DateTime> Day { get; set; }

        /// <summary>
        /// Is Exception
        /// </summary>
        public System.Nullable<System.Boolean> IsException { get; set; }

        /// <summary>
        /// Is Calendar Working Day
        /// </summary>
        public System.Nullable<System.Boolean> IsCalendarWorkingDay { get; set; }

        /// <summary>
        /// Is Employee Working Day
        /// </summary>
        public System.Nullable<System.Boolean> IsEmployeeWorkingDay { get; set; }

        /// <summary>
        ///Non Working Day Type
        /// </summary>
        public System.String NonWorkingDayType { get; set; }

        /// <summary>
        /// Is Available To Work
        /// </summary>
        public System.Nullable<System.Boolean> IsAvailableToWork { get; set; }

        /// <summary>
        /// Is temporary Assignment
        /// </summary>
        public System.Nullable<System.Boolean> IsTemporaryAssignment { get; set; }

        /// <summary>
        /// Is in Pool
        /// </summary>
        public System.Nullable<System.Boolean> IsInPool { get; set; }

        /// <summary>
        /// Position
        /// </summary>
        public Certification Position { get; set; }

        /// <summary>
        /// Workgroup
        /// </summary>
        public Workgroup Workgroup { get; set; }

        /// <summary>
        /// Team
        /// </summary>
        public Team Team { get; set; }

        /// <summary>
        /// ShiftDefinitionShift
        /// </summary>
        public ShiftDefinitionShift ShiftDefinitionShift { get; set; }

        /// <summary>
        /// Gets and sets the non - working times count for this day
        /// </summary>
        public System.Int32 NonWorkingTimesCount { get; set; }

        /// <summary>
        /// Total Working Hours
        /// </summary>
        public decimal TotalWorkingHours { get; set; }

        #endregion
    }
}
