namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.InputObjects
{
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for RemoveChecklistItems
    /// </summary>
    public partial class RemoveChecklistItemsInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the checklist
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Checklist Checklist { get; set; }
        
        /// <summary>
        /// Gets or sets the checklistItems
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.ChecklistItemCollection ChecklistItems { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the RemoveChecklistItems web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects.RemoveChecklistItemsOutput</returns>
       public RemoveChecklistItemsOutput RemoveChecklistItemsSync()
       {              
           // One proxy is built per call and not closed here. Its endpoint comes from the proxy's
           // configuration.
           Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient();
           // Checklist and ChecklistItems are passed unchecked. An empty collection is still sent.
           return proxy.RemoveChecklistItems(this);
       }           
    }
}
