using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetObjectReportingIndicators.
    /// </summary>
    public class GetObjectReportingIndicatorsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the type parameter.
        /// </summary>
        public object Type { get; set; }

        /// <summary>
        /// Gets or sets the GroupBy parameter.
        /// </summary>
        public Collection<string> GroupBy { get; set; }

        /// <summary>
        /// Gets or sets the Filter parameter.
        /// </summary>
        public FilterCollection Filter { get; set; }

        /// <summary>
        /// Gets or sets the Indicators parameter.
        /// </summary>
        public Collection<string> Indicators { get; set; }

        /// <summary>
        /// This operation will return the Indicator Group By Summarization available based on the selected indicators to group by values and filters values.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetObjectReportingIndicatorsOutput GetObjectReportingIndicatorsSync()
        {
            // Each call opens its own client. GroupBy, Filter and Indicators are sent as null when
            // unassigned.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // This blocks until the summarization returns.
            return proxy.GetObjectReportingIndicators(this);
        }
    }
}
