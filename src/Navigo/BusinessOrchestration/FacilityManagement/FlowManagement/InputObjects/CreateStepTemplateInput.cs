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
    /// Input object to the create step template orchestration
    /// </summary>
    public class CreateStepTemplateInput : BaseInput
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
        /// Invokes create step template orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="CreateStepTemplateOutput"/> with the created step
        /// </returns>
        public CreateStepTemplateOutput CreateStepTemplateSync()
        {
            // A new client per call, the same as CreateStepInput.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // This has the same shape as CreateStepInput but calls CreateStepTemplate, so the
            // operation that runs depends only on which input type is used. The generator inputs
            // are sent as a string-to-string dictionary.
            return client.CreateStepTemplate(this);
        }
    }
}
