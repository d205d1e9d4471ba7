using System;
using System.Collections.Generic;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the SamplingPlan entity.
    /// </summary>
    public class SamplingPlan : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the default sampling type.
        /// </summary>
        public DefaultSamplingType? DefaultSamplingType { get; set; }

        /// <summary>
        /// Gets or sets the default sampling counter frequency.
        /// </summary>
        public int? DefaultSamplingCounterFrequency { get; set; }

        /// <summary>
        /// Gets or sets the default sampling time frequency.
        /// </summary>
        public decimal? DefaultSamplingTimeFrequency { get; set; }

        /// <summary>
        /// Gets or sets the MainStateModelStateReason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the contexts information.
        /// </summary>
        public SamplingPlanContextInformationCollection ContextsInformation { get; set; }
        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of sampling plan objects.
    /// </summary>
    public class SamplingPlanCollection : System.Collections.Generic.List<SamplingPlan>
    {
    }
}
