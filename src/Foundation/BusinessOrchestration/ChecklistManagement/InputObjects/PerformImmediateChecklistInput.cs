namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.InputObjects
{
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for PerformImmediateChecklist
    /// </summary>
    public partial class PerformImmediateChecklistInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the checklist
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Checklist Checklist { get; set; }
        
        /// <summary>
        /// Gets or sets the performImmediateParameters
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.PerformImmediateInputParametersCollection PerformImmediateParameters { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the PerformImmediateChecklist web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects.PerformImmediateChecklistOutput</returns>
       public PerformImmediateChecklistOutput PerformImmediateChecklistSync()
       {              
           // A new client is made per call and left open afterwards. Endpoint settings come from
           // the proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ChecklistManagementClient();
           // Checklist and PerformImmediateParameters are sent as set, and either may be null.
           return proxy.PerformImmediateChecklist(this);
       }           
    }
}
