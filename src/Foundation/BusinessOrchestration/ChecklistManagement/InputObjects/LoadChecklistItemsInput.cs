namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.InputObjects
{
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for LoadChecklistItems
    /// </summary>
    public partial class LoadChecklistItemsInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the checklist
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Checklist Checklist { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the LoadChecklistItems web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects.LoadChecklistItemsOutput</returns>
       public LoadChecklistItemsOutput LoadChecklistItemsSync()
       {              
           // One client is created per call and left open afterwards. Endpoint settings come from
           // the proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient();
           // The Checklist is sent as set, and a null value is passed through unchecked.
           return proxy.LoadChecklistItems(this);
       }           
    }
}
