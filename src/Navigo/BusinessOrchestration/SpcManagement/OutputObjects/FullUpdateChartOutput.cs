using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The FullUpdateChart Business Orchestration
    /// </summary>
    public class FullUpdateChartOutput : BaseOutput
    {
        /// <summary>
        /// Sets or gets the Chart
        /// </summary>
        public Navigo.BusinessObjects.Chart Chart { get; set; }
        /// <summary>
        /// Sets or gets the Attachments
        /// </summary>
        public EntityDocumentationCollection Attachments { get; set; }
    }
}
