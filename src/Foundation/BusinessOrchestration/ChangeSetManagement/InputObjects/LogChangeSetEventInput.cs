using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the LogChangeSetEvent method from ChangeSetManagement BO.
    /// </summary>
    public class LogChangeSetEventInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects that is subject of the change set event creation.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or Sets a StateModel object from Business Objects with the state definition.
        /// <remarks>
        /// Should contain the state definition of the ChangeSet (before calling this method) as StateModel.BeforeTransitionState and
        /// the state definition of the ChangeSet (after calling this method) as StateModel.FromTransitionState.
        /// </remarks>
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// Gets or Sets a StateModelTransition object from Business Objects that is subject of the state model transition event creation.
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// This method sychronous invokes the LogChangeSetEvent method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns LogChangeSetEventOutput.</returns>
        public LogChangeSetEventOutput LogChangeSetEventSync()
        {
            // StateModel must hold both the before state and the after state of the ChangeSet. It
            // is sent together with ChangeSet and StateModelTransition in one request. Nothing is
            // checked here.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.LogChangeSetEvent(this);
        }
    }
}
