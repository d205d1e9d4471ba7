namespace Torvonix.Navigo.BusinessOrchestration.AlarmManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// This structure contains all parameters needed to fully update an notification.
    /// </summary>
    public class FullUpdateNotificationParameters
    {
        #region Properties

        /// <summary>
        /// Gets or sets the attributes names to remove.
        /// </summary>
        public System.Collections.ObjectModel.Collection<string> AttributesNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the attributes to add or update.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the items to add.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.NotificationParameterCollection ItemsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the items to remove.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.NotificationParameterCollection ItemsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the items to update.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.NotificationParameterCollection ItemsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the relations to add.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the relations to remove.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the relations to update.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsToUpdate { get; set; }

        #endregion Properties
    }
}
