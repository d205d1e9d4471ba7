namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.InputObjects
{
    using System;
    using System.Collections.Generic;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for PerformChecklistItem
    /// </summary>
    public partial class PerformChecklistItemInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the checklistItemInstance
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.ChecklistItemInstance ChecklistItemInstance { get; set; }
        
        /// <summary>
        /// Gets or sets the performChecklistOperation
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.PerformChecklistOperation PerformChecklistOperation { get; set; }
        
        /// <summary>
        /// Gets or sets the comment
        /// </summary>
        public String Comment { get; set; }
        
        /// <summary>
        /// Gets or sets the signatureUser
        /// </summary>
        public String SignatureUser { get; set; }
        
        /// <summary>
        /// Gets or sets the parameters
        /// </summary>
        public Dictionary<String,Object> Parameters { get; set; }
        
        /// <summary>
        /// Gets or sets the signatureToken
        /// </summary>
        public String SignatureToken { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the PerformChecklistItem web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects.PerformChecklistItemOutput</returns>
       public PerformChecklistItemOutput PerformChecklistItemSync()
       {              
           // A new proxy is created per call and not disposed here. Its endpoint comes from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient();
           // The signature fields and the Parameters dictionary travel as set. Object values in
           // the dictionary must be serializable by the proxy, or the call fails.
           return proxy.PerformChecklistItem(this);
       }           
    }
}
