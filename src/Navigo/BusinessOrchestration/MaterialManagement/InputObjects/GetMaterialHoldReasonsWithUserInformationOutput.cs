using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Output object for GetMaterialHoldReasonsWithUserInformation
    /// </summary>
    public class GetMaterialHoldReasonsWithUserInformationOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the material.
        /// </summary>
        /// <value>
        /// The material.
        /// </value>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the MaterialHoldReasonUserInformation collection.
        /// </summary>
        /// <value>
        /// The MaterialHoldReasonUserInformation collection.
        /// </value>
        public MaterialHoldReasonUserInformationCollection MaterialHoldReasonUserInformationCollection { get; set; }
    }
}
