using System.Collections.Generic;
using System.Collections.ObjectModel;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;


    /// <summary>
    /// Represents the input object of the FullUpdateSchedule business orchestration.
    /// </summary>
    public class FullUpdateScheduleInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// The schedule with updated information.
        /// </summary>
        public Schedule Schedule { get; set; }

        /// <summary>
        /// Gets or sets the entity relations to be added to the schedule.
        /// </summary>
        public EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the entity relations to be removed from the schedule.
        /// </summary>
        public EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the entity relations to be updated.
        /// </summary>
        public EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets a collection of attributes to be added or updated.
        /// </summary>
        public AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the names of the attributes to remove.
        /// </summary>
        public Collection<string> AttributeNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the list of schedule sort rules to add
        /// </summary>
        public ScheduleSortRuleCollection ScheduleSortRulesToAdd { get; set; }

        /// <summary>
        /// Gets or sets the list of schedule sort rules to update
        /// </summary>
        public ScheduleSortRuleCollection ScheduleSortRulesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the list of schedule sort rules to remove
        /// </summary>
        public ScheduleSortRuleCollection ScheduleSortRulesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the list of schedule optimization criteria to update
        /// </summary>
        public ScheduleOptimizationCriteriaCollection ScheduleOptimizationCriteriaToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the list of attachments to be added.
        /// </summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the list of attachments to be removed.
        /// </summary>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }

        #endregion

        #region BO methods sync 
        /// <summary>
        /// Calls the Bo method FullUpdateScheduleSync
        /// </summary>  
        public FullUpdateScheduleOutput FullUpdateScheduleSync()
        {
            // A new SchedulingManagement client is built on every call, so each synchronous call
            // gets its own proxy and shares no state with other calls.
            Proxy.LightweightBusinessObjects.SchedulingManagementClient client = new Proxy.LightweightBusinessObjects.SchedulingManagementClient();
            // This input is sent as it stands and the call blocks until the service replies. Every
            // add, update and remove collection travels together, so unset collections reach the
            // service as null rather than empty, and the reply comes back as
            // FullUpdateScheduleOutput.
            return client.FullUpdateSchedule(this);
        }

        #endregion
    }
}
