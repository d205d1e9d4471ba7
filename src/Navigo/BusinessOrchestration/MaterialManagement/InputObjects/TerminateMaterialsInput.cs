using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute TerminateMaterials Service
    /// </summary>
    public class TerminateMaterialsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// loss reason
        /// </summary>
        public Reason LossReason { get; set; }

        /// <summary>
        /// loss reason classification
        /// </summary>
        public LossReasonClassification LossReasonClassification { get; set; }

        /// <summary>
        /// Gets or sets the materials passed to the service
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// Method to execute the TerminateMaterials Service
        /// </summary>
        public TerminateMaterialsOutput TerminateMaterialsSync()
        {
            // A single LossReason and a single LossReasonClassification apply to every material in
            // Materials.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // The inputs are sent without checks, so null reasons reach the service as null.
            return bo.TerminateMaterials(this);
        }
    }
}
