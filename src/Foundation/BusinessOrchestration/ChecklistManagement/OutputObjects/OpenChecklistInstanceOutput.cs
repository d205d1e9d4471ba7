namespace Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects
{
    using System.Web;
    
    using Torvonix.Foundation.BusinessObjects;
    /// <summary>
    /// Business Orchestration Output for OpenChecklistInstance
    /// </summary>
    public partial class OpenChecklistInstanceOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ChecklistInstance
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.ChecklistInstance ChecklistInstance { get; set; }
        
    }
}
