namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a ScheduleScenarioJobDurable
    /// </summary>
    public class ScheduleScenarioJobDurable : EntityRelation
    {
        #region Properties

        /// <summary>
        /// Product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// ScheduleScenarioJob
        /// </summary>
        public ScheduleScenarioJob SourceEntity { get; set; }

        /// <summary>
        /// Durable
        /// </summary>
        public Material TargetEntity { get; set; }

        #endregion
    }
}
