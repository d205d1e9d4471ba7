namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects
{
    using System.Web;
    
    using Torvonix.Foundation.BusinessObjects;
    /// <summary>
    /// Business Orchestration Output for PerformChecklistItems
    /// </summary>
    public partial class PerformChecklistItemsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ChecklistItems
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.ChecklistItemInstanceCollection ChecklistItems { get; set; }
        
    }
}
