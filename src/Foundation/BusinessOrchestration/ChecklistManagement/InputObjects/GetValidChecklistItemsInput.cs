namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.InputObjects
{
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for GetValidChecklistItems
    /// </summary>
    public partial class GetValidChecklistItemsInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the checklist
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Checklist Checklist { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the GetValidChecklistItems web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects.GetValidChecklistItemsOutput</returns>
       public GetValidChecklistItemsOutput GetValidChecklistItemsSync()
       {              
           // A new client is made each call and left open. Endpoint and binding come from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient();
           // The Checklist is sent unchecked, and the call blocks until the reply.
           return proxy.GetValidChecklistItems(this);
       }           
    }
}
