using System.Collections.Generic;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the SamplingPlanContextValues entity.
    /// </summary>
    public class SamplingPlanContextValues : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets or sets the smapling plan instance.
        /// </summary>
        public SamplingPlanInstance SamplingPlanInstance { get; set; }

        /// <summary>
        /// Gets or sets the sampling plan context information.
        /// </summary>
        public SamplingPlanContextInformation SamplingPlanContextInformation { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the MainStateModelStateReason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }
        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of sampling plan context values objects.
    /// </summary>
    public class SamplingPlanContextValuesCollection : System.Collections.Generic.List<SamplingPlanContextValues>
    {
    }
}
