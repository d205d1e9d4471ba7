namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Class that contains the input data for CreateAreaTemplate.
    /// </summary>
    public class CreateAreaTemplateInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the area.
        /// </summary>
        /// <value>
        /// The area.
        /// </value>
        public Area Area { get; set; }

        /// <summary>
        /// Gets or sets the name of the name generator to use.
        /// </summary>
        /// <value>
        /// The name generator to use.
        /// </value>
        public string NameGeneratorName { get; set; }

        /// <summary>
        /// Gets or sets the name generator's inputs.
        /// </summary>
        /// <value>
        /// The name generator inputs.
        /// </value>
        public Dictionary<string, string> NameGeneratorInputs { get; set; }

        /// <summary>
        /// Creates an area template.
        /// </summary>
        /// <returns>
        /// A <see cref="CreateAreaTemplateOutput"/>
        /// </returns>
        public CreateAreaTemplateOutput CreateAreaTemplateSync()
        {
            // Each call creates its own AreaManagementClient. The area and the name generator
            // fields are not validated here, so a null name, a missing generator or an empty input
            // dictionary is left entirely to the service to accept or reject.
            var proxy = new AreaManagementClient();

            // This instance is sent as a whole, so every property set on it is part of the
            // request. The caller waits for the reply, which is returned as received.
            return proxy.CreateAreaTemplate(this);
        }
    }
}
