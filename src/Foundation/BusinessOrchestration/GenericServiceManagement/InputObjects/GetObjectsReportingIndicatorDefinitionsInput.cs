using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetObjectsReportingIndicatorDefinitions.
    /// </summary>
    public class GetObjectsReportingIndicatorDefinitionsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the types.
        /// </summary>
        public Collection<object> Types { get; set; }

        /// <summary>
        /// This operation will return what are the available indicators that can be used to filter and summarize information for the informed types.
        /// It will return the available indicators, their type, and also what valid indicators they can be combined to for aggregations.
        /// If called for multiple types the available indicators returned for all types will be limited to the indicators they have in common.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetObjectsReportingIndicatorDefinitionsOutput GetObjectsReportingIndicatorDefinitionsSync()
        {
            // A new client per call. Types is a collection, so several types can be queried in one
            // request.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call is synchronous and returns the service's output directly.
            return proxy.GetObjectsReportingIndicatorDefinitions(this);
        }
    }
}
