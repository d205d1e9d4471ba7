using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the additional parameters to a <see cref="MaintenanceActivity"/> operation
    /// </summary>
    public class MaintenanceActivityParameters
    {
        #region Properties

        /// <summary>
        /// Gets or sets the maintenance activity charts to add.
        /// </summary>
        /// <value>
        /// The maintenance activity charts to add.
        /// </value>
        public EntityRelationCollection MaintenanceActivityChartsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the maintenance activity charts to remove.
        /// </summary>
        /// <value>
        /// The maintenance activity charts to remove.
        /// </value>
        public EntityRelationCollection MaintenanceActivityChartsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the maintenance activity charts to update.
        /// </summary>
        /// <value>
        /// The maintenance activity charts to update.
        /// </value>
        public EntityRelationCollection MaintenanceActivityChartsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the maintenance activity rules to add.
        /// </summary>
        /// <value>
        /// The maintenance activity rules to add.
        /// </value>
        public EntityRelationCollection MaintenanceActivityRulesToAdd { get; set; }

        /// <summary>
        /// Gets or sets the maintenance activity rules to remove.
        /// </summary>
        /// <value>
        /// The maintenance activity rules to remove.
        /// </value>
        public EntityRelationCollection MaintenanceActivityRulesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the maintenance activity rules to update.
        /// </summary>
        /// <value>
        /// The maintenance activity rules to update.
        /// </value>
        public EntityRelationCollection MaintenanceActivityRulesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the maintenance activity personnel requirements to add.
        /// </summary>
        /// <value>
        /// The maintenance activity personnel requirements to add.
        /// </value>
        public EntityRelationCollection MaintenanceActivityPersonnelRequirementsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the maintenance activity personnel requirements to remove.
        /// </summary>
        /// <value>
        /// The maintenance activity personnel requirements to remove.
        /// </value>
        public EntityRelationCollection MaintenanceActivityPersonnelRequirementsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the maintenance activity personnel requirements to update.
        /// </summary>
        /// <value>
        /// The maintenance activity personnel requirements to update.
        /// </value>
        public EntityRelationCollection MaintenanceActivityPersonnelRequirementsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the maintenance activity included activities to add.
        /// </summary>
        /// <value>
        /// The maintenance activity included activities to add.
        /// </value>
        public MaintenanceActivityIncludedActivityCollection MaintenanceActivityIncludedActivitiesToAdd { get; set; }

        /// <summary>
        /// Gets or sets the maintenance activity included activities to remove.
        /// </summary>
        /// <value>
        /// The maintenance activity included activities to remove.
        /// </value>
        public MaintenanceActivityIncludedActivityCollection MaintenanceActivityIncludedActivitiesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the maintenance activity included activities to update.
        /// </summary>
        /// <value>
        /// The maintenance activity included activities to update.
        /// </value>
        public MaintenanceActivityIncludedActivityCollection MaintenanceActivityIncludedActivitiesToUpdate { get; set; }

        #endregion
    }
}
