/*
 * Holds default limit and center line values for a chart, a flag for automatic control limits, and
 * per-logical-chart limits. SetChartLimitsSync sends all of them to the client in one call and
 * returns its output. Every default is nullable, so each one can be left unset independently of
 * the others.
 */
using System;
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class SetChartLimitsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.Chart Chart { get; set; }

        /// <summary>
        /// Null is sent as null here, which stays distinct from a value of zero.
        /// </summary>
        public System.Nullable<System.Decimal> DefaultUpperSpecLimit { get; set; }

        public System.Nullable<System.Decimal> DefaultTargetSpecValue { get; set; }

        public System.Nullable<System.Decimal> DefaultLowerSpecLimit { get; set; }

        public System.Nullable<System.Decimal> DefaultCenterLine1 { get; set; }

        public System.Nullable<System.Decimal> DefaultCenterLine2 { get; set; }

        /// <summary>
        /// A nullable bool, so it has three states: true, false or not set.
        /// </summary>
        public System.Nullable<System.Boolean> UseAutomaticControlLimits { get; set; }

        public System.Nullable<System.Decimal> DefaultUpperControlLimit1 { get; set; }

        public System.Nullable<System.Decimal> DefaultLowerControlLimit1 { get; set; }

        public System.Nullable<System.Decimal> DefaultUpperControlLimit2 { get; set; }

        public System.Nullable<System.Decimal> DefaultLowerControlLimit2 { get; set; }

        /// <summary>
        /// Sent in the same request as the chart-level defaults above.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.LogicalChartLimitsCollection LogicalChartsLimits { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.SetChartLimitsOutput SetChartLimitsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.SetChartLimits(this);
        }
    }
}
