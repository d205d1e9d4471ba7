using System;
using System.Collections.Generic;
using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input object to the create step orchestration
    /// </summary>
    public class CreateStepInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// Gets or sets the Name Generator Name if one is to be used
        /// </summary>
        public String NameGeneratorName { get; set; }

        /// <summary>
        /// Gets or sets the Name Generator Inputs if a name generator is to be used
        /// </summary>
        public Dictionary<string, string> NameGeneratorInputs { get; set; }

        /// <summary>
        /// Invokes create step orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="CreateStepOutput"/> with the created step
        /// </returns>
        public CreateStepOutput CreateStepSync()
        {
            // A new flow management client is created for each create call.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // NameGeneratorName and NameGeneratorInputs are only meaningful together. When no
            // generator is used, both can stay null and the Step's own name is what gets sent.
            return client.CreateStep(this);
        }
    }
}
