namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.InputObjects
{
    using System.Collections.Generic;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for PerformChecklistItems
    /// </summary>
    public partial class PerformChecklistItemsInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the itemsAndParameters
        /// </summary>
        public List<Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.InputObjects.PerformChecklistItemInput> ItemsAndParameters { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the PerformChecklistItems web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects.PerformChecklistItemsOutput</returns>
       public PerformChecklistItemsOutput PerformChecklistItemsSync()
       {              
           // One client is created per call and left open. Endpoint and binding come from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient();
           // Every nested PerformChecklistItemInput in the list is sent in this single request,
           // not through its own Sync method.
           return proxy.PerformChecklistItems(this);
       }           
    }
}
