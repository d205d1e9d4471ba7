using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the RemoveChangeSetStateModels method from ChangeSetManagement BO.
    /// </summary>
    public class RemoveChangeSetStateModelsInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects with the state models to remove.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or Sets a StateModelCollection with the state models to remove from the ChangeSet.
        /// </summary>
        public StateModelCollection StateModels { get; set; }

        /// <summary>
        /// This method sychronous invokes the RemoveChangeSetStateModels method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns RemoveChangeSetStateModelsOutput.</returns>
        public RemoveChangeSetStateModelsOutput RemoveChangeSetStateModelsSync()
        {
            // StateModels is a StateModelCollection here, while adding takes a
            // CurrentEntityStateCollection instead. The collection is sent as set with no local
            // check.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.RemoveChangeSetStateModels(this);
        }
    }
}
