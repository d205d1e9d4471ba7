using System.Collections.Generic;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute UpdateMapsOnMaterialsTerminate Service
    /// </summary>
    public class UpdateMapsOnMaterialsTerminateInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the materials passed to the service
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// Gets or sets the LossReason
        /// </summary>
        public Reason LossReason { get; set; }

        /// <summary>
        /// Gets or sets the LossReasonClassification
        /// </summary>
        public LossReasonClassification LossReasonClassification { get; set; }

        /// <summary>
        /// Gets or sets the layers wish values
        /// </summary>
        public Dictionary<string, string> LayersValues { get; set; }

        /// <summary>
        /// Method to execute the UpdateMapsOnMaterialsTerminate Service
        /// </summary>
        public UpdateMapsOnMaterialsTerminateOutput UpdateMapsOnMaterialsTerminateSync()
        {
            // LossReason, LossReasonClassification and LayersValues apply to every material in
            // Materials. LayersValues is keyed by string, so each key holds only one value.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // The call blocks until the service result is returned.
            return bo.UpdateMapsOnMaterialsTerminate(this);
        }
    }
}
