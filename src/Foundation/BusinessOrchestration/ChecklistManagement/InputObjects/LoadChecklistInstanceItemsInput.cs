namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.InputObjects
{
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for LoadChecklistInstanceItems
    /// </summary>
    public partial class LoadChecklistInstanceItemsInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the checklistInstance
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.ChecklistInstance ChecklistInstance { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the LoadChecklistInstanceItems web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects.LoadChecklistInstanceItemsOutput</returns>
       public LoadChecklistInstanceItemsOutput LoadChecklistInstanceItemsSync()
       {              
           // A fresh proxy is made each time and not closed here. Its endpoint comes from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient();
           // The ChecklistInstance is sent unchecked, and the call is synchronous.
           return proxy.LoadChecklistInstanceItems(this);
       }           
    }
}
