namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Class that contains the input data for CreateFacilityTemplate.
    /// </summary>
    public class CreateFacilityTemplateInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        /// <value>
        /// The facility.
        /// </value>
        public Facility Facility { get; set; }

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
        /// Creates a facility template.
        /// </summary>
        /// <returns>
        /// A <see cref="CreateFacilityTemplateOutput"/>
        /// </returns>
        public CreateFacilityTemplateOutput CreateFacilityTemplateSync()
        {
            // Each call builds its own AreaManagementClient. The facility and the name generator
            // fields are passed without validation here, so a null name, a missing generator or an
            // empty input dictionary is left entirely to the service to accept or reject.
            var proxy = new AreaManagementClient();

            // This object is sent as a whole, so every property set on it travels with the
            // request. The method blocks until the template creation reply arrives and returns it
            // unchanged.
            return proxy.CreateFacilityTemplate(this);
        }
    }
}
