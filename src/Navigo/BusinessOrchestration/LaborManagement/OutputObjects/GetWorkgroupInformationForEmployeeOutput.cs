using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    /// <summary>
    /// Get the Team, Workgroup, Shift and Position for specific employee output
    /// </summary>
    public class GetWorkgroupInformationForEmployeeOutput : BaseOutput
    {
        /// <summary>
        /// Team entity object reference
        /// </summary>
        public Team Team { get; set; }

        /// <summary>
        /// Workgroup entity object reference
        /// </summary>
        public Workgroup Workgroup { get; set; }

        /// <summary>
        /// ShiftDefinitionShift entity object reference
        /// </summary>
        public ShiftDefinitionShift Shift { get; set; }

        /// <summary>
        /// Certification entity object reference
        /// </summary>
        public Certification Position { get; set; }
    }
}
