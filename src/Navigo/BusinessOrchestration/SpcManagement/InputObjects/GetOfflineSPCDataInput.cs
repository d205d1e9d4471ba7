/*
 * Gathers the parameters of an offline SPC data request: a chart collection, a control limits
 * mode, global filters, a timeframe, a filter mode, a point count and a flag for excluded points.
 * GetOfflineSPCDataSync passes the whole object to the client in one call and returns its output.
 */
using System;
using System.Collections.Generic;
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class GetOfflineSPCDataInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public GetOfflineSPCDataChartCollection Charts { get; set; }

        public Torvonix.Navigo.BusinessObjects.ControlLimitsMode ControlLimitsMode { get; set; }

        /// <summary>
        /// Each filter name maps to a collection of string values, so one key can hold several
        /// values.
        /// </summary>
        public System.Collections.Generic.Dictionary<System.String, System.Collections.ObjectModel.Collection<System.String>> GlobalFilters { get; set; }

        /// <summary>
        /// Typed as object, so any value can be assigned; nothing here checks its type, and the
        /// same holds for TimeframeStart.
        /// </summary>
        public System.Object TimeframeEnd { get; set; }

        public System.Object TimeframeStart { get; set; }

        public Torvonix.Navigo.BusinessObjects.DisplayDefaultFilterMode FilterType { get; set; }

        public System.Int32 NumberOfDataPoints { get; set; }

        public System.Boolean ShowExcludedPoints { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.GetOfflineSPCDataOutput GetOfflineSPCDataSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.GetOfflineSPCData(this);
        }
    }
}
