using System;
using System.Collections.ObjectModel;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Class that represents an KPI Generic Input Parameters
    /// </summary>
    public class KPIValuesParameters
    {
        /// <summary>
        /// Gets or sets the inner identifier
        /// </summary>
        public String InnerIdentifier { get; set; }
    }

    /// <summary>
    /// Class that represents an KPI Params Dynamic
    /// </summary>
    public class KPIValuesParametersDynamic : KPIValuesParameters
    {
        /// <summary>
        /// Gets or sets a KPI dimension collection
        /// </summary>
        public KPIDimensionCollection KPIDimensions { get; set; }
        /// <summary>
        /// Gets or sets a collection of objects
        /// </summary>
        public Collection<Entity> Objects { get; set; }
        /// <summary>
        /// Gets or sets the identifier to this set of KPI Values
        /// </summary>
        public String Identifier { get; set; }
    }

    /// <summary>
    /// Class that represents an KPI Params Static
    /// </summary>
    public class KPIValuesParametersStatic : KPIValuesParameters
    {
        /// <summary>
        /// Gets or sets a KPI
        /// </summary>
        public KPI KPI { get; set; }
        /// <summary>
        /// Gets or sets the filter type
        /// </summary>
        public KPIValuesFilterType FilterType { get; set; }
        /// <summary>
        /// Gets or sets a starting date type filter
        /// </summary>
        public Nullable<DateTime> FromDate { get; set; }
        /// <summary>
        /// Gets or sets an ending date type filter
        /// </summary>
        public Nullable<DateTime> ToDate { get; set; }
        /// <summary>
        /// Gets or sets a number type filter
        /// </summary>
        public Nullable<int> Number { get; set; }
        /// <summary>
        /// Gets or sets a flag indicating if objects to include are terminated, otherwise wont retrieve terminated objects. By default returns false
        /// </summary>
        public Boolean IsToIncludeTerminated { get; set; }
        /// <summary>
        /// Gets or sets the identifier to this set of KPI Values
        /// </summary>
        public String Identifier { get; set; }
    }
}
