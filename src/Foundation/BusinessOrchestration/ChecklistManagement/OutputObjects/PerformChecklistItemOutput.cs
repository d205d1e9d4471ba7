namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects
{
    using System.Web;
    
    using Torvonix.Foundation.BusinessObjects;
    /// <summary>
    /// Business Orchestration Output for PerformChecklistItem
    /// </summary>
    public partial class PerformChecklistItemOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ChecklistItemInstance
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.ChecklistItemInstance ChecklistItemInstance { get; set; }
        
    }
}
