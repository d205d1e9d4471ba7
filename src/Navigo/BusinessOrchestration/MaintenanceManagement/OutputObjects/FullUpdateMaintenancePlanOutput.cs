using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
    /// <summary>
    /// <para>Contains a set of FullUpdateMaintenancePlanOutput.</para>
    /// </summary>
    public class FullUpdateMaintenancePlanOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Maintenance plan.</para>
        /// </summary>
        public MaintenancePlan MaintenancePlan { get; set; }

        /// <summary>
        /// <para>File attachments.</para>
        /// </summary>
        public EntityDocumentationCollection Attachments { get; set; }
    }
}
