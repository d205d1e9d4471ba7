namespace Torvonix.Foundation.BusinessOrchestration.ApplicationMonitoringManagement.InputObjects
{
    using System.Collections.Generic;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.ApplicationMonitoringManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for GetApplicationMonitoringInformation
    /// </summary>
    public partial class GetApplicationMonitoringInformationInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the monitoringContexts
        /// </summary>
        public List<Torvonix.Foundation.BusinessObjects.MonitoringContext> MonitoringContexts { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the GetApplicationMonitoringInformation web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.ApplicationMonitoringManagement.OutputObjects.GetApplicationMonitoringInformationOutput</returns>
       public GetApplicationMonitoringInformationOutput GetApplicationMonitoringInformationSync()
       {              
           // A new monitoring client is created per call and not closed here. Its endpoint comes
           // from the proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.ApplicationMonitoringManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ApplicationMonitoringManagementClient();
           // MonitoringContexts is sent as set. A null or empty list is passed through without any
           // check.
           return proxy.GetApplicationMonitoringInformation(this);
       }           
    }
}
