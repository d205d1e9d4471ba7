using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the SetChangeSetMainStateModel operation.
    /// </summary>
    public class SetChangeSetMainStateModelInput : BaseInput
    {
        /// <summary>
        /// Gets or sets ChangeSet object.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or sets the state model to be attributed to the change set.
        /// </summary>
        public CurrentEntityState StateModel { get; set; }

        /// <summary>
        /// Method that Calls SetChangeSetMainStateModel method of Proxy ChangeSetManagementClient class.
        /// </summary>
        /// <returns>SetChangeSetMainStateModel</returns>
        public SetChangeSetMainStateModelOutput SetChangeSetMainStateModelSync()
        {
            // Each call builds its own client, so no channel is shared between calls made from
            // separate inputs.
            Torvonix.Proxy.LightweightBusinessObjects.ChangeSetManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ChangeSetManagementClient();
            // ChangeSet and StateModel are passed through unchecked, so any validation of the pair
            // happens on the service side. This blocks until the reply, and exceptions propagate
            // uncaught.
            return proxy.SetChangeSetMainStateModel(this);
        }

    }
}
