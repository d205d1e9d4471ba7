namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects
{
    using System.Web;
    
    using Torvonix.Foundation.BusinessObjects;
    /// <summary>
    /// Business Orchestration Output for CorrectChecklistItemInstance
    /// </summary>
    public partial class CorrectChecklistItemInstanceOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ChecklistItemInstance
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.ChecklistItemInstance ChecklistItemInstance { get; set; }
        
    }
}
