using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Class to hold output for the PerformMaterialCheckListItem business object.
    /// </summary>
    public class PerformMaterialChecklistItemOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the checklist item instance.
        /// </summary>
        /// <value>
        /// The checklist item instance.
        /// </value>
        public ChecklistItemInstance ChecklistItemInstance { get; set; }

        /// <summary>
        /// Gets or sets the material.
        /// </summary>
        /// <value>
        /// The material.
        /// </value>
        public Material Material { get; set; }
    }
}
