namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Complex Log Resource Event business orchestration</para>
    /// </summary>
    public class ComplexLogResourceEventOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the opened protocol instances</para>
        /// </summary>
        public ProtocolInstanceCollection OpenedProtocolInstances { get; set; }


        /// <summary>
        /// <para>Gets or sets the post chart data point results</para>
        /// </summary>
        public PostChartDataPointResultCollection PostChartDataPointResults { get; set; }

        /// <summary>
        /// <para>Gets or sets the read and understood documents</para>
        /// </summary>
        public Dictionary<Document, DocumentVersionEmployeeTracking> ReadAndUnderstoodDocuments { get; set; }

        /// <summary>
        /// <para>Gets or sets the Maintenance Activity Orders that were created for each maintenance check that was transitioned when Log Resource Event was called</para>
        /// </summary>
        public MaintenanceActivityOrderCollection RequestMAOResults { get; set; }

        /// <summary>
        /// <para>Gets or sets the Resource instance</para>
        /// </summary>
        public Resource Resource { get; set; }

        #endregion

    }
}
