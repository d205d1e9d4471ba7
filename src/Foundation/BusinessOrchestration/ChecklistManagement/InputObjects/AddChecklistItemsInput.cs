namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.InputObjects
{
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for AddChecklistItems
    /// </summary>
    public partial class AddChecklistItemsInput : BaseInput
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
       /// Business Orchestration for the AddChecklistItems web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects.AddChecklistItemsOutput</returns>
       public AddChecklistItemsOutput AddChecklistItemsSync()
       {              
           // A new proxy is made each call and not disposed here. Its endpoint comes from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient();
           // Checklist and ChecklistItems are sent unchecked. An empty or null collection goes to
           // the service as it is.
           return proxy.AddChecklistItems(this);
       }           
    }
}
