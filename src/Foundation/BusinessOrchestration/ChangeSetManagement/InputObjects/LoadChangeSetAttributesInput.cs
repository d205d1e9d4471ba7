using System.Collections.ObjectModel;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the LoadChangeSetAttributes method from ChangeSetManagement BO.
    /// </summary>
    public class LoadChangeSetAttributesInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects with the attributes to be loaded.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or Sets a collection of strings with the names of the attributes to load from the database.
        /// </summary>
        public Collection<string> AttributeNames { get; set; }

        /// <summary>
        /// This method sychronous invokes the LoadChangeSetAttributes method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns LoadChangeSetAttributesOutput.</returns>
        public LoadChangeSetAttributesOutput LoadChangeSetAttributesSync()
        {
            // Only the attributes whose names are listed in AttributeNames are loaded onto the
            // ChangeSet. That collection is sent as set and is not checked for null, empty or
            // duplicate names here. The call blocks until the service returns.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.LoadChangeSetAttributes(this);
        }
    }
}
