namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.InputObjects
{
    using System;
    using System.Collections.Generic;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for CorrectChecklistItemInstance
    /// </summary>
    public partial class CorrectChecklistItemInstanceInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the checklistItemInstance
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.ChecklistItemInstance ChecklistItemInstance { get; set; }
        
        /// <summary>
        /// Gets or sets the comment
        /// </summary>
        public String Comment { get; set; }
        
        /// <summary>
        /// Gets or sets the parameters
        /// </summary>
        public Dictionary<String,Object> Parameters { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the CorrectChecklistItemInstance web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects.CorrectChecklistItemInstanceOutput</returns>
       public CorrectChecklistItemInstanceOutput CorrectChecklistItemInstanceSync()
       {              
           // One proxy is created per call and not disposed here. Its endpoint comes from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient();
           // The Parameters dictionary holds Object values, which must be serializable by the
           // proxy for the call to succeed.
           return proxy.CorrectChecklistItemInstance(this);
       }           
    }
}
