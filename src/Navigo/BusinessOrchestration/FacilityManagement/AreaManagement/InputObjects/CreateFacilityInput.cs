namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Class that contains the input data for CreateFacility.
    /// </summary>
    public class CreateFacilityInput : Foundation.BusinessOrchestration.BaseInput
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
        /// Creates a facility.
        /// </summary>
        /// <returns>
        /// A <see cref="CreateFacilityOutput"/>
        /// </returns>
        public CreateFacilityOutput CreateFacilitySync()
        {
            // A new AreaManagementClient is created per call. Facility, NameGeneratorName and
            // NameGeneratorInputs are all sent without local checks, so a null generator name or
            // an empty input dictionary reaches the service unchanged, and the service decides how
            // to name the facility.
            var proxy = new AreaManagementClient();

            // The whole input object, including the name generator fields, is the request. The
            // caller waits for the reply, and the service output comes back as received.
            return proxy.CreateFacility(this);
        }
    }
}
