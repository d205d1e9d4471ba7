namespace Torvonix.Foundation.BusinessOrchestration.ApplicationMonitoringManagement.OutputObjects
{
    using System.Web;
    
    using Torvonix.Foundation.BusinessObjects;
    /// <summary>
    /// Business Orchestration Output for GetApplicationMonitoringInformation
    /// </summary>
    public partial class GetApplicationMonitoringInformationOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the MonitoringInformation
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.MonitoringInformationCollection MonitoringInformation { get; set; }
        
    }
}
