/*
 * Pairs a chart with a display title and groups such pairs in a list type; unlike the other inputs
 * here, neither type derives from BaseInput.
 */
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// One entry holding the Chart and its Title; both default to null.
    /// </summary>
    public class GetOfflineSPCDataChart
    {
        /// <summary>
        /// Chart to Calculate
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Chart Chart { get; set; }
        /// <summary>
        /// Charts Title
        /// </summary>
        public string Title { get; set; }
    }
    /// <summary>
    /// List subclass that adds no members, so it behaves exactly as a List of these entries.
    /// </summary>
    public class GetOfflineSPCDataChartCollection : List<GetOfflineSPCDataChart>
    {
    }
   
}
