using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Collection Per TimeScale
    /// </summary>
    public class KPICollectionPerTimeScale
    {
        /// <summary>
        /// Key: TimeScale, Value : Collection for each KPI Type (Key: KPIType, Value: Collection for each KPI Result (Key : KPINAme, Value : KPIResult).
        /// </summary>
        public System.Collections.Generic.Dictionary<KPIsTimeScale, KPICollectionPerKPIType> ValuesGroupedByTimeScale { get; set; }
    }
}
