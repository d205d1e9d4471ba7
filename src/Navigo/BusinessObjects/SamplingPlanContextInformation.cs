using System.Collections.Generic;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the SamplingPlanContextInformation entity.
    /// </summary>
    public class SamplingPlanContextInformation : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets or sets the sampling plan.
        /// </summary>
        public SamplingPlan SamplingPlan { get; set; }

        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        public int? Order { get; set; }

        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        public SamplingContext Context { get; set; }

        /// <summary>
        /// Gets or sets the MainStateModelStateReason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }
        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of sampling plan context information objects.
    /// </summary>
    public class SamplingPlanContextInformationCollection : System.Collections.Generic.List<SamplingPlanContextInformation>
    {
    }
}
