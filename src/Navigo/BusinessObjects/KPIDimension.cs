using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents an KPI Dimension
    /// A dimension is a data set for a given KPI
	/// </summary>
    public class KPIDimension : EntityInstance
    {
        /// <summary>
        /// Gets or sets the default visual representation to be used by client applications
        /// In enum table
        /// 5 = Pie
        /// 3 = Bar
        /// 4 = Scatter
        /// 1 = Table
        /// </summary>
        public String DefaultVisualRepresentation { get; set; }
        /// <summary>
        /// Gets or sets the associated KPI
        /// </summary>
        public KPI KPI { get; set; }
        /// <summary>
        /// Gets or sets main state model state reason
        /// </summary>
        public String MainStateModelStateReason { get; set; }
        /// <summary>
        /// Gets or sets the source
        /// </summary>
        public Nullable<KPIDimensionSource> Source { get; set; }
        /// <summary>
        /// Gets or sets the source business rule
        /// </summary>
        public Rule SourceBusinessRule { get; set; }
        /// <summary>
        /// Gets or sets the source command text
        /// </summary>
        public String SourceCommandText { get; set; }
        /// <summary>
        /// Gets or sets the value type
        /// </summary>
        public Nullable<KPIDimensionValueType> ValueType { get; set; }
    }

    /// <summary>
    /// A collection of KPI Dimensions <see cref="KPIDimensionCollection"/>
    /// </summary>
    public class KPIDimensionCollection : List<KPIDimension>
    {

    }
}
