using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the CreateChangeSet method from ChangeSetManagement BO.
    /// </summary>
    public class CreateChangeSetInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects with the data for creation.
        /// <remarks>
        /// Attributes, Relations, and State Model that will be applied to the created change set.
        /// If no state is provided for the template, the change set and its items will be in the default state.
        /// <para>All Change Set attribute are created and accessible automatically when 
        /// creating a new Change Set through <see cref="CreateChangeSetSync" />.</para> 
        /// </remarks>
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or Sets the name of the name generator for the change set to be created.
        /// </summary>
        public string NameGeneratorName { get; set; }

        /// <summary>
        /// Gets or Sets a string dictionary with the inputs to pass to the name generator.
        /// </summary>
        public Dictionary<string, string> NameGeneratorInputs { get; set; }

        /// <summary>
        /// This method sychronous invokes the CreateChangeSet method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns CreateChangeSetOutput.</returns>
        public CreateChangeSetOutput CreateChangeSetSync()
        {
            // All three members are sent together in one request. The name comes from
            // NameGeneratorName and NameGeneratorInputs. If no state is supplied, the change set
            // and its items start in the default state. Change set attributes are created
            // automatically during this call.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.CreateChangeSet(this);
        }
    }
}
