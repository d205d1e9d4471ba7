namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Class that contains the input data for CreateArea.
    /// </summary>
    public class CreateAreaInput : Foundation.BusinessOrchestration.BaseInput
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
        /// Creates an area.
        /// </summary>
        /// <returns>
        /// A <see cref="CreateAreaOutput"/>
        /// </returns>
        public CreateAreaOutput CreateAreaSync()
        {
            // A new AreaManagementClient is made for every call. Area, NameGeneratorName and
            // NameGeneratorInputs are sent unchecked, so a null generator name or an empty input
            // dictionary goes to the service as it is, and the service decides how to name the
            // area.
            var proxy = new AreaManagementClient();

            // The whole object, including the name generator fields, is the request. The call
            // blocks and returns the output unchanged.
            return proxy.CreateArea(this);
        }
    }
}
