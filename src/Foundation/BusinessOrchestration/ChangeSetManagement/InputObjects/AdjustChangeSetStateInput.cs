using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the AdjustChangeSetState method from ChangeSetManagement BO.
    /// </summary>
    public class AdjustChangeSetStateInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects with the state that needs adjust.
        /// <remarks>
        /// Its expected that the provided ChangeSet has a loaded current state (<see cref="LoadChangeSetStateModelsInput" />).
        /// A valid state transition must exist between ChangeSet current state and target state.
        /// </remarks>
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or Sets a StateModel object from Business Objects that contains the future state definition. 
        /// <remarks>
        /// Either StateModel or StateModelSateName input parameters are required.
        /// StateModel input object will always overwrite the data provided on StateModelSateName.
        /// </remarks>
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// Gets or Sets a string with the name of the future state. 
        /// <remarks>
        /// This will be the name of one valid state that can be reached from the ChangeSet current state.
        /// Either StateModel or StateModelSateName input parameters are required.
        /// StateModel input object will always overwrite the data provided on StateModelSateName.
        /// </remarks>
        /// </summary>
        public string StateModelSateName { get; set; }

        /// <summary>
        /// This method sychronous invokes the AdjustChangeSetState method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns AdjustChangeSetStateOutput.</returns>
        public AdjustChangeSetStateOutput AdjustChangeSetStateSync()
        {
            // The ChangeSet must already have its current state loaded, and a valid transition
            // must exist to the target state. Either StateModel or StateModelSateName must be
            // given; if both are set, StateModel takes precedence. None of these rules are checked
            // before the call.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.AdjustChangeSetState(this);
        }
    }
}
