using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the AddChangeSetStateModels method from ChangeSetManagement BO.
    /// </summary>
    public class AddChangeSetStateModelsInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects with the state models to add.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or Sets a CurrentEntityStateCollection with the state models to apply to the ChangeSet.
        /// </summary>
        public CurrentEntityStateCollection StateModels { get; set; }

        /// <summary>
        /// This method sychronous invokes the AddChangeSetStateModels method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns AddChangeSetStateModelsOutput.</returns>
        public AddChangeSetStateModelsOutput AddChangeSetStateModelsSync()
        {
            // StateModels is a CurrentEntityStateCollection, which is not the same type as the
            // StateModelCollection used for removal. It is sent exactly as set, and the service's
            // output is returned without change.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.AddChangeSetStateModels(this);
        }
    }
}
