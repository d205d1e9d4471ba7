namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for Process
    /// </summary>
    public partial class ProcessInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the server
        /// </summary>
        public String Server { get; set; }
        
        /// <summary>
        /// Gets or sets the database
        /// </summary>
        public String Database { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the Process web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.ProcessOutput</returns>
       public ProcessOutput ProcessSync()
       {              
           // One client is created per call and left open. Endpoint and binding come from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // Server and Database are sent as set, and either may be null. The call blocks until
           // the reply.
           return proxy.Process(this);
       }           
    }
}
