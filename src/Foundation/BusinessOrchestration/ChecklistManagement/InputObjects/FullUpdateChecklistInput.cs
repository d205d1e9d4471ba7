namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.InputObjects
{
    using System.Collections.Generic;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for FullUpdateChecklist
    /// </summary>
    public partial class FullUpdateChecklistInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the checklist
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Checklist Checklist { get; set; }
        
        /// <summary>
        /// Gets or sets the fullUpdateParameters
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.FullUpdateChecklistParameters FullUpdateParameters { get; set; }
        
        /// <summary>
        /// Gets or sets the attachmentsToAdd
        /// </summary>
        public List<Torvonix.Foundation.BusinessObjects.EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }
        
        /// <summary>
        /// Gets or sets the attachmentsToRemove
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityDocumentationCollection AttachmentsToRemove { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the FullUpdateChecklist web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects.FullUpdateChecklistOutput</returns>
       public FullUpdateChecklistOutput FullUpdateChecklistSync()
       {              
           // A new checklist client is created per call and not closed here. Its endpoint comes
           // from the proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient();
           // The checklist, the parameters and both attachment sets are sent together in one
           // request. Any of them may be null, and none is checked here.
           return proxy.FullUpdateChecklist(this);
       }           
    }
}
