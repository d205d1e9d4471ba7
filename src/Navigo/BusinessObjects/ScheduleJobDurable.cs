namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a ScheduleJobDurable
    /// </summary>
    public class ScheduleJobDurable : EntityRelation
    {
        #region Properties

        /// <summary>
        /// Product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// ScheduleJob
        /// </summary>
        public ScheduleJob SourceEntity { get; set; }

        /// <summary>
        /// Durable
        /// </summary>
        public Material TargetEntity { get; set; }

        #endregion
    }
}
