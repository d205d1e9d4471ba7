using System;
using System.Collections.Generic;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the SamplingPlanInstance entity.
    /// </summary>
    public class SamplingPlanInstance : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets or sets the context key values.
        /// </summary>
        public string ContextKeyValues { get; set; }

        /// <summary>
        /// Gets or sets the sampling plan.
        /// </summary>
        public SamplingPlan SamplingPlan { get; set; }

        /// <summary>
        /// Gets or sets the sampling type.
        /// </summary>
        public DefaultSamplingType SamplingType { get; set; }

        /// <summary>
        /// Gets or sets the sampling counter frequency.
        /// </summary>
        public int? SamplingCounterFrequency { get; set; }

        /// <summary>
        /// Gets or sets the sampling time frequency.
        /// </summary>
        public decimal? SamplingTimeFrequency { get; set; }

        /// <summary>
        /// Gets or sets the current sampling counter.
        /// </summary>
        public int? CurrentSamplingCounter { get; set; }

        /// <summary>
        /// Gets or sets the last sampling date.
        /// </summary>
        public DateTime? LastSamplingDate { get; set; }

        /// <summary>
        /// Gets or sets the MainStateModelStateReason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the last sampling material.
        /// </summary>
        public string LastSamplingMaterial { get; set; }

        /// <summary>
        /// Gets or sets the context values collection.
        /// </summary>
        public SamplingPlanContextValuesCollection ContextValuesCollection { get; set; }
        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of sampling plan instance objects.
    /// </summary>
    public class SamplingPlanInstanceCollection : System.Collections.Generic.List<SamplingPlanInstance>
    {
    }
}
