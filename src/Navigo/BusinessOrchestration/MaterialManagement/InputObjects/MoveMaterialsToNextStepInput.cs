using System.Collections.Generic;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute MoveMaterialsToNextStep Service
    /// </summary>
    public class MoveMaterialsToNextStepInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the materials passed to the service
        /// </summary>
        public Dictionary<Material, string> Materials { get; set; }

        /// <summary>
        /// Method to execute the MoveMaterialsToNextStep Service
        /// </summary>
        public MoveMaterialsToNextStepOutput MoveMaterialsToNextStepSync()
        {
            // Materials maps each material to a string value, one entry per material because of
            // the dictionary key, and the dictionary is sent as it is.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // A new proxy client is created for every call, so the same input object can be sent
            // more than once.
            return bo.MoveMaterialsToNextStep(this);
        }
    }
}
