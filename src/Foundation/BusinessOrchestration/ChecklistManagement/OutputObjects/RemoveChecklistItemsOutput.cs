namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects
{
    using System.Web;
    
    using Torvonix.Foundation.BusinessObjects;
    /// <summary>
    /// Business Orchestration Output for RemoveChecklistItems
    /// </summary>
    public partial class RemoveChecklistItemsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Checklist
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Checklist Checklist { get; set; }
        
    }
}
