using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the GetChangeSetById method from ChangeSetManagement BO.
    /// </summary>
    public class GetChangeSetByIdInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets the identifier of an existing change set.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// This method sychronous invokes the GetChangeSetById method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns GetChangeSetByIdOutput.</returns>
        public GetChangeSetByIdOutput GetChangeSetByIdSync()
        {
            // Id is a long that defaults to 0 when it is never set, and that 0 is sent as is. What
            // happens for an unknown id is decided by the service.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.GetChangeSetById(this);
        }
    }
}
