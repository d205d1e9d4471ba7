using Torvonix.Foundation.Common.Base;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the StepSamplingPlan entity relation.
    /// </summary>
    public class StepSamplingPlan : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        /// <summary>
        /// Gets or sets the source entity.
        /// </summary>
        public Step SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets the target entity.
        /// </summary>
        public SamplingPlan TargetEntity { get; set; }
    }

    /// <summary>
    /// Represents a collection of step sampling plan objects.
    /// </summary>
    public class StepSamplingPlanCollection : System.Collections.Generic.List<StepSamplingPlan>
    {
    }
}
