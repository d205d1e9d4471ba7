using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Container to hold ComplexMoveMaterialToNextStep return output
    /// </summary>
    public class ComplexMoveMaterialToNextStepOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Applied Future Actions.
        /// </summary>
        public FutureActionCollection AppliedFutureActions { get; set; }

        /// <summary>
        /// Gets or sets the logical chart collection.
        /// </summary>
        public LogicalChartCollection LogicalCharts { get; set; }

        /// <summary>
        /// Gets or sets the Material.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }

        /// <summary>
        /// Gets or sets the OpenedProtocolInstances.
        /// </summary>
        public ProtocolInstanceCollection OpenedProtocolInstances { get; set; }

        /// <summary>
        /// Backing field of the PostChartDataPointResults.
        /// </summary>
        private PostChartDataPointResultCollection postChartDataPointResults;    

        /// <summary>
        /// Gets or sets the ReadAndUnderstoodDocuments that needs to be tracked out/completion of material.
        /// </summary>
        public Dictionary<Document, DocumentVersionEmployeeTracking> ReadAndUnderstoodDocuments { get; set; }

        /// <summary>
        /// Gets or sets the PostChartDataPointResults.
        /// </summary>
        public PostChartDataPointResultCollection PostChartDataPointResults
        {
            // The getter returns the backing field as stored, with no copy and no default, so it
            // stays null until a value is assigned.
            get
            {
                return this.postChartDataPointResults;
            }

            // The setter keeps the caller's collection reference, so changes made to it after
            // assignment show through this property.
            set
            {
                // Only this setter writes the private field, so any validation added later must go
                // here to cover every assignment.
                this.postChartDataPointResults = value;
            }
        }
        #endregion
    }
}
