using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the SetChangeSetItems method from ChangeSetManagement BO.
    /// </summary>
    public class SetChangeSetItemsInput : BaseInput
    {
        /// <summary>
        /// This method sychronous invokes the SetChangeSetItems method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns SetChangeSetItemsOutput.</returns>
        public SetChangeSetItemsOutput SetChangeSetItemsSync()
        {
            // This request adds no members of its own, so only the members inherited from
            // BaseInput reach the service.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.SetChangeSetItems(this);
        }
    }
}
