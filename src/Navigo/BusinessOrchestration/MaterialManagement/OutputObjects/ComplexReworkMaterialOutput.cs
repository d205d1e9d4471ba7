/*
 * Collects several independent results for one Material on top of BaseOutput: applied future
 * actions, logical charts, opened protocol instances, chart data point results and a map keyed by
 * Document. Each one is an auto-property that stays null unless the producer fills it, and nothing
 * links the collections to one another.
 */
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class ComplexReworkMaterialOutput : BaseOutput
    {
        public FutureActionCollection AppliedFutureActions { get; set; }

        public LogicalChartCollection LogicalCharts { get; set; }

        public Material Material { get; set; }

        public ProtocolInstanceCollection OpenedProtocolInstances { get; set; }

        public PostChartDataPointResultCollection PostChartDataPointResults { get; set; }
        
        public Dictionary<Document, DocumentVersionEmployeeTracking> ReadAndUnderstoodDocuments { get; set; }
    }
}
