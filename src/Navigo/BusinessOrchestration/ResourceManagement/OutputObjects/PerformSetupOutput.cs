using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    /// <summary>
    /// Represents the output object of the <see cref="ResourceManagement.PerformSetup"/> business orchestration.
    /// </summary>
    public class PerformSetupOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the resource business object
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets the material business object
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the collection of protocol instances business objects
        /// </summary>
        public ProtocolInstanceCollection OpenedProtocolInstances { get; set; }

        /// <summary>
        /// Gets or sets the collection of <see cref="PostChartDataPointResult"/> business objects
        /// </summary>
        public PostChartDataPointResultCollection PostChartDataPointResults { get; set; }

        /// <summary>
        /// Gets or sets the opened checklist instance business object
        /// </summary>
        public ChecklistInstance OpenedChecklistInstances { get; set; }

        #endregion
    }
}
