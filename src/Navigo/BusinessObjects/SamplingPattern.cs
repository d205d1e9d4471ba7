using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Security;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// SamplingPattern Class, that holds information about the sampling plan which includes the list of samples.
    /// </summary>
    public class SamplingPattern : EntityInstance
    {
        /// <summary>
        /// Gets or sets Sampling pattern main state model reason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets type.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets samplingPatternType.
        /// </summary>
        public SamplingPatternType SamplingPatternType { get; set; }

        /// <summary>
        /// Gets or sets rule.
        /// </summary>
        public Rule Rule { get; set; }

        /// <summary>
        /// Gets or sets manual Sampling Selection.
        /// </summary>
        public string ManualSamplingSelection { get; set; }

        /// <summary>
        /// Gets or sets system Sampling Source.
        /// </summary>
        public string SystemSamplingSource { get; set; }

        /// <summary>
        /// Gets or sets indicates whether System Sampling Count is percentage or not.
        /// </summary>
        public bool? SystemSamplingCountIsPercentage { get; set; }

        /// <summary>
        /// Gets or sets system Sampling Count.
        /// </summary>
        public int? SystemSamplingCount { get; set; }

        /// <summary>
        /// Gets or sets system Sampling Selection.
        /// </summary>
        public SystemSamplingSelection? SystemSamplingSelection { get; set; }

        /// <summary>
        /// Gets or sets system Sampling Sequence.
        /// </summary>
        public SystemSamplingSequence? SystemSamplingSequence { get; set; }
    }

    /// <summary>
    /// Sampling Pattern Collection.
    /// </summary>
    [CollectionDataContract(Name = "SamplingPatternList", ItemName = "SamplingPattern", Namespace = Constants.TorvonixSchema)]
    public class SamplingPatternCollection : List<SamplingPattern>
    {
    }
}
