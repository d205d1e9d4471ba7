using System.Collections.ObjectModel;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the LoadChangeSetRelations method from ChangeSetManagement BO.
    /// </summary>
    public class LoadChangeSetRelationsInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects with the relations to be loaded.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or Sets a collection of strings with the names of the relations to load from the database.
        /// </summary>
        public Collection<string> RelationNames { get; set; }

        /// <summary>
        /// Gets or Sets an integer with the relation levels to load, starting from the entity that invokes the method.
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// This method sychronous invokes the LoadChangeSetRelations method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns LoadChangeSetRelationsOutput.</returns>
        public LoadChangeSetRelationsOutput LoadChangeSetRelationsSync()
        {
            // LevelsToLoad counts relation levels starting from this change set. It is an int that
            // defaults to 0 when it is never set, and no range check is made here, so a zero or
            // negative value reaches the service unchanged.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.LoadChangeSetRelations(this);
        }
    }
}
