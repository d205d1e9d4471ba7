/*
 * Requests a recalculation of control values for one logical chart, with a preview flag and an
 * optional data point size. RecalculateLogicalChartControlValuesSync sends all of them to the
 * client in one call.
 */
using System;
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class RecalculateLogicalChartControlValuesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.LogicalChart LogicalChart { get; set; }

        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        public System.Boolean IsPreviewOnly { get; set; }

        /// <summary>
        /// Nullable, so the caller can leave it null instead of sending a number.
        /// </summary>
        public System.Nullable<System.Int32> ControlLimitIndicatorsCalculationDataPointSize { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.RecalculateLogicalChartControlValuesOutput RecalculateLogicalChartControlValuesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.RecalculateLogicalChartControlValues(this);
        }
    }
}
