using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object FullUpdateShiftPlan Input.
    /// </summary>
    public class FullUpdateShiftPlanInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Shift Plan
        /// </summary>
        public ShiftPlan ShiftPlan { get; set; }

        /// <summary>
        /// Gets or sets the Relations To Add
        /// </summary>
        public TorvonixEntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the Relations To Remove
        /// </summary>
        public TorvonixEntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the Relations To Update
        /// </summary>
        public TorvonixEntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the Workgroup Relations To Add
        /// </summary>
        public Dictionary<long, TorvonixEntityRelationCollection> WorkgroupRelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the Workgroup Relations To Remove
        /// </summary>
        public Dictionary<long, TorvonixEntityRelationCollection> WorkgroupRelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the Workgroup Relations To Update
        /// </summary>
        public Dictionary<long, TorvonixEntityRelationCollection> WorkgroupRelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the Workgroups To Add
        /// </summary>
        public WorkgroupCollection WorkgroupsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the Workgroups To Update
        /// </summary>
        public WorkgroupCollection WorkgroupsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the Workgroups To Remove
        /// </summary>
        public WorkgroupCollection WorkgroupsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the Attachments To Add
        /// </summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the Attachments To Remove
        /// </summary>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for FullUpdateShiftPlan
        /// </summary>
        /// <returns>FullUpdateShiftPlan Output object</returns>
        public FullUpdateShiftPlanOutput FullUpdateShiftPlanSync()
        {
            // A new client is created for every call, and the method blocks until the service
            // answers. Nothing here catches errors, so a failure from the service reaches the
            // caller.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // The shift plan and every change list go in a single request: relations, workgroup
            // relations, workgroups and attachments to add, update or remove. The workgroup
            // relation dictionaries are keyed by long, so each key holds one collection; entries
            // for the same key must be merged into that collection rather than added twice. Any
            // list left null is sent as null.
            return proxyLaborManagement.FullUpdateShiftPlan(this);
        }

        #endregion
    }
}
