using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// A relation linking a schedule to a step that feeds it, scoped to one facility.
    /// </summary>
    public class ScheduleFeedStep : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        /// <summary>
        /// Source Entity (Schedule)
        /// </summary>
        public Schedule SourceEntity { get; set; }
        /// <summary>
        /// Target Entity (Step)
        /// </summary>
        public Step TargetEntity { get; set; }
        /// <summary>
        /// Facility
        /// </summary>
        public Facility Facility { get; set; }
    }

    /// <summary>
    /// Class to represent an Schedule Feed Step Collection
    /// </summary>
    public class ScheduleFeedStepCollection : List<ScheduleFeedStep>
    {
    }
}
