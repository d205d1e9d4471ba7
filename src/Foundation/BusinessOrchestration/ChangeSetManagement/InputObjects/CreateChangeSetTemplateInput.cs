using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the CreateChangeSetTemplate method from ChangeSetManagement BO.
    /// </summary>
    public class CreateChangeSetTemplateInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects with the data for the template creation.
        /// <remarks>
        /// Attributes and State Model that will be applied to the created template.
        /// If no state is provided for the template, the default template state will be applied.
        /// <para>Important: A <see cref="ChangeSet"/> created as template will have as name a <see cref="NgpData"/> sequence dependent on specific sequence rules.</para>
        /// </remarks>
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or Sets the name of the name generator for the template to be created.
        /// </summary>
        public string NameGeneratorName { get; set; }

        /// <summary>
        /// Gets or Sets a string dictionary with the inputs to pass to the name generator.
        /// </summary>
        public Dictionary<string, string> NameGeneratorInputs { get; set; }

        /// <summary>
        /// This method sychronous invokes the CreateChangeSetTemplate method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns CreateChangeSetTemplateOutput.</returns>
        public CreateChangeSetTemplateOutput CreateChangeSetTemplateSync()
        {
            // The template name comes from the name generator named by NameGeneratorName together
            // with the NameGeneratorInputs dictionary. If ChangeSet carries no state, the default
            // template state is applied. All three members are sent exactly as set, with no local
            // validation. A new client is created per call.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.CreateChangeSetTemplate(this);
        }
    }
}
