namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a ScheduleScenarioJobEmployee
    /// </summary>
    public class ScheduleScenarioJobEmployee : EntityRelation
    {
        #region Properties

        /// <summary>
        /// Allocation
        /// </summary>
        public System.Nullable<System.Decimal> Allocation { get; set; }

        /// <summary>
        /// Allocation Type
        /// </summary>
        public System.Nullable<System.Int32> AllocationType { get; set; }

        /// <summary>
        /// Certification
        /// </summary>
        public Certification Certification { get; set; }

        /// <summary>
        /// ScheduleScenarioJob
        /// </summary>
        public ScheduleScenarioJob SourceEntity { get; set; }

        /// <summary>
        /// Employee
        /// </summary>
        public Employee TargetEntity { get; set; }

        #endregion
    }
}
