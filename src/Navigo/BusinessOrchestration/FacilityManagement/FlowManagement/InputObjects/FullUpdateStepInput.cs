using System.Collections.Generic;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Class FullUpdateStepInput.
    /// </summary>
    public class FullUpdateStepInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// The relations to add
        /// </summary>
        public EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// The relations to remove
        /// </summary>
        public EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// The relations to update
        /// </summary>
        public EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// The attributes to add or update
        /// </summary>
        public AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// The attributes names to remove
        /// </summary>
        public Collection<string> AttributesNamesToRemove { get; set; }

        /// <summary>
        /// The service contexts to add or update
        /// </summary>
        public NgpDataSet ServiceContextsToAddOrUpdate { get; set; }

        /// <summary>
        /// The service contexts to remove
        /// </summary>
        public NgpDataSet ServiceContextsToRemove { get; set; }

        /// <summary>
        /// The data collection contexts to add or update
        /// </summary>
        public NgpDataSet DataCollectionContextsToAddOrUpdate { get; set; }

        /// <summary>
        /// The data collection contexts to remove
        /// </summary>
        public NgpDataSet DataCollectionContextsToRemove { get; set; }

        /// <summary>
        /// The BOM contexts to add or update
        /// </summary>
        public NgpDataSet BomContextsToAddOrUpdate { get; set; }

        /// <summary>
        /// The BOM contexts to remove
        /// </summary>
        public NgpDataSet BomContextsToRemove { get; set; }

        /// <summary>
        /// The sampling pattern contexts to add or update
        /// </summary>
        public NgpDataSet SamplingPatternContextsToAddOrUpdate { get; set; }

        /// <summary>
        /// The sampling pattern contexts to remove
        /// </summary>
        public NgpDataSet SamplingPatternContextsToRemove { get; set; }

        /// <summary>
        /// The chart contexts to add or update
        /// </summary>
        public NgpDataSet ChartContextsToAddOrUpdate { get; set; }

        /// <summary>
        /// The chart contexts to remove
        /// </summary>
        public NgpDataSet ChartContextsToRemove { get; set; }

        /// <summary>
        /// The checklist contexts to add or update
        /// </summary>
        public NgpDataSet ChecklistContextsToAddOrUpdate { get; set; }

        /// <summary>
        /// The checklist contexts to remove
        /// </summary>
        public NgpDataSet ChecklistContextsToRemove { get; set; }

        /// <summary>
        /// The Product Yield and CycleTime contexts to add or update
        /// </summary>
        public NgpDataSet ProductYieldAndCycleTimeContextsToAddOrUpdate { get; set; }

        /// <summary>
        /// The Product Yield and CycleTime contexts to remove
        /// </summary>
        public NgpDataSet ProductYieldAndCycleTimeContextsToRemove { get; set; }

        /// <summary>
        /// The Durable contexts to Add Or Update
        /// </summary>
        public NgpDataSet StepDurablesContextToAddOrUpdate { get; set; }

        /// <summary>
        /// The Durable contexts to Remove
        /// </summary>
        public NgpDataSet StepDurablesContextToRemove { get; set; }

        /// <summary>
        /// The Time Constraints contexts to remove
        /// </summary>
        public NgpDataSet TimeConstraintsContextToRemove { get; set; }

        /// <summary>
        /// The Time Constraints contexts to add or update
        /// </summary>
        public NgpDataSet TimeConstraintsContextToAddOrUpdate { get; set; }

        /// <summary>
        /// The Step Certification Requirements contexts to add or update
        /// </summary>
        public NgpDataSet StepCertificationRequirementsContextsToAddOrUpdate { get; set; }

        /// <summary>
        /// The Step Certification Requirements contexts to remove
        /// </summary>
        public NgpDataSet StepCertificationRequirementsContextsToRemove { get; set; }

        /// <summary>
		/// The attachments to add
		/// </summary>
		public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// The attachments to remove
        /// </summary>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }

        /// <summary>
        /// FullUpdateStep Sync Method.
        /// </summary>
        /// <returns>FullUpdateStepOutput</returns>
        public FullUpdateStepOutput FullUpdateStepSync()
        {
            // All the collections on this input travel together in one blocking call to a single
            // new client. Any of them may be left null, because nothing here checks them or fills
            // in defaults. The pairs named to add or update and to remove are not compared here,
            // so one item can sit in both lists. The code on this side sets no order between adds,
            // updates and removals; that order, and whether the change applies as one unit, are
            // left to the service. The two attachment properties use different types.
            // AttachmentsToAdd is a List of name pairs, while AttachmentsToRemove is an
            // EntityDocumentationCollection. The time-constraint properties are named "Context",
            // not "Contexts", so any code that sets them by name must use those exact names. This
            // call is the only place the input leaves this object, so a property added above is
            // sent only if the client contract carries it. Step itself is also sent as it stands,
            // and a null Step is not caught on this side.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.FullUpdateStep(this);
        }

    }
}
