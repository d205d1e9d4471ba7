namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a ScheduleJobEmployee
    /// </summary>
    public class ScheduleJobEmployee : EntityRelation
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
        /// ScheduleJob
        /// </summary>
        public ScheduleJob SourceEntity { get; set; }

        /// <summary>
        /// Employee
        /// </summary>
        public Employee TargetEntity { get; set; }

        #endregion
    }
}
