using System.Collections.ObjectModel;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the RemoveChangeSetAttributes method from ChangeSetManagement BO.
    /// </summary>
    public class RemoveChangeSetAttributesInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects with the attributes to be removed.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or Sets a collection of strings with the names of the attributes to remove.
        /// </summary>
        public Collection<string> AttributeNames { get; set; }

        /// <summary>
        /// This method sychronous invokes the RemoveChangeSetAttributes method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns RemoveChangeSetAttributesOutput.</returns>
        public RemoveChangeSetAttributesOutput RemoveChangeSetAttributesSync()
        {
            // Each name in AttributeNames picks one attribute to remove. The collection is sent
            // exactly as set, so null, empty or unknown names are passed on and the service
            // decides how to handle them.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.RemoveChangeSetAttributes(this);
        }
    }
}
