using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Resource KPI Set collection per KPI Type
    /// </summary>
    public class KPICollectionPerKPIType
    {
        /// <summary>
        /// For each KPI type its collection of KPI results
        /// </summary>
        public System.Collections.Generic.Dictionary<ResourceKPIsType, KPIItemCollection> ValuesGroupedByKPIsType { get; set; }
    }
}
