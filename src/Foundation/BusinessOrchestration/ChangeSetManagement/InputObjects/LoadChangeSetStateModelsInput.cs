using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the LoadChangeSetStateModels method from ChangeSetManagement BO.
    /// </summary>
    public class LoadChangeSetStateModelsInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects with the state models to be loaded.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// This method sychronous invokes the LoadChangeSetStateModels method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns LoadChangeSetStateModelsOutput.</returns>
        public LoadChangeSetStateModelsOutput LoadChangeSetStateModelsSync()
        {
            // Loading the state models is a precondition for AdjustChangeSetState, which expects
            // the change set's current state to be loaded. The ChangeSet is sent as set.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.LoadChangeSetStateModels(this);
        }
    }
}
