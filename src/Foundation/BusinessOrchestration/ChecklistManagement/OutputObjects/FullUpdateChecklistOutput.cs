namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects
{
    using System.Web;
    
    using Torvonix.Foundation.BusinessObjects;
    /// <summary>
    /// Business Orchestration Output for FullUpdateChecklist
    /// </summary>
    public partial class FullUpdateChecklistOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Checklist
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Checklist Checklist { get; set; }
        
        /// <summary>
        /// Gets or sets the Attachments
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityDocumentationCollection Attachments { get; set; }
        
    }
}
