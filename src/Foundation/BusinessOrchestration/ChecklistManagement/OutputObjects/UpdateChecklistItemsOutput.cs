namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects
{
    using System.Web;
    
    using Torvonix.Foundation.BusinessObjects;
    /// <summary>
    /// Business Orchestration Output for UpdateChecklistItems
    /// </summary>
    public partial class UpdateChecklistItemsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Checklist
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Checklist Checklist { get; set; }
        
    }
}
