using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.InputObjects
{
    /// <summary>
    /// Input class for the CreateExperimentDefinitionVersion orchestration
    /// </summary>
    public class CreateExperimentDefinitionVersionInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the experiment definition object.
        /// </summary>
        public ExperimentDefinition ExperimentDefinition { get; set; }

        /// <summary>
        /// Gets or sets the change set item approval role.
        /// </summary>
        public string ChangeSetItemApprovalRole
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name generator.
        /// </summary>
        public string NameGenerator
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether is to copy hierarchy.
        /// </summary>
        public bool IsToCopyHierarchy
        {
            // Plain bool, so it defaults to false when not set and the hierarchy is then not
            // requested for copying.
            get;
            set;
        }

        /// <summary>
        /// Calls the CreateExperimentDefinitionVersion orchestration synchronously
        /// </summary>
        /// <returns>The orchestration output</returns>
        public OutputObjects.CreateExperimentDefinitionVersionOutput CreateExperimentDefinitionVersionSync()
        {
            // A new client is created on every call, so nothing is shared between calls; the
            // thread waits until the service answers or the call fails.
            ExperimentManagementClient Client = new ExperimentManagementClient();
            // This whole object, including ChangeSetItemApprovalRole and NameGenerator as they
            // stand, is sent; any exception from the client reaches the caller unchanged.
            return Client.CreateExperimentDefinitionVersion(this);
        }
    }
}
