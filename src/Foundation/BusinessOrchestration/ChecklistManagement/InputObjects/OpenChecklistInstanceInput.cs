namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.InputObjects
{
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for OpenChecklistInstance
    /// </summary>
    public partial class OpenChecklistInstanceInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the checklist
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Checklist Checklist { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the OpenChecklistInstance web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects.OpenChecklistInstanceOutput</returns>
       public OpenChecklistInstanceOutput OpenChecklistInstanceSync()
       {              
           // A new client is made per call and left open afterwards. Endpoint settings come from
           // the proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient();
           // The Checklist is sent as set, and the call blocks until the reply.
           return proxy.OpenChecklistInstance(this);
       }           
    }
}
