namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.InputObjects
{
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for UpdateChecklistItems
    /// </summary>
    public partial class UpdateChecklistItemsInput : BaseInput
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
       /// Business Orchestration for the UpdateChecklistItems web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects.UpdateChecklistItemsOutput</returns>
       public UpdateChecklistItemsOutput UpdateChecklistItemsSync()
       {              
           // A fresh client is created per call and left open. Endpoint and binding come from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient();
           // Checklist and ChecklistItems are sent as set, with no check that the items belong to
           // that checklist.
           return proxy.UpdateChecklistItems(this);
       }           
    }
}
