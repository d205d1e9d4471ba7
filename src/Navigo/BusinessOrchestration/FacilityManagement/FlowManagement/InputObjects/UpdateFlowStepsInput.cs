using Torvonix.LightBusinessObjects.Infrastructure.DataServices;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Request body for the UpdateFlowSteps call, serialized to JSON with the client's configured
    /// serializer settings. The flags are sent as set; none is defaulted or checked on this side.
    /// </summary>
    public class UpdateFlowStepsInput
    {
        #region Properties

        /// <summary>
        /// Metadata with Source Flow Data
        /// </summary>
        public BaseBusinessEntity Flow { get; set; }

        /// <summary>
        /// Metadata with the entity that has the holds to be applied. These holds will be applied at the transition into the step (when the DWIP is entering this step)
        /// </summary>
        public BaseBusinessEntity[] HoldDefinitions { get; set; }

        /// <summary>
        /// Boolean indicator stating that the execution engine will want to pausate all processing within the flow in case of a non-acknowledged alert.
        /// </summary>
        public bool NonAcknowledgedAlertIndicator { get; set; }

        /// <summary>
        /// Boolean indicating that an upload should be performed of any data collected.
        /// </summary>
        public bool UploadData { get; set; }

        /// <summary>
        /// Boolean indicator stating that the first occurrence of a “Yellow limit” will be the action to trigger the execution of  “Step Out of Specification Actions”.  This Yellow limit is also when the limit period timer will start.
        /// </summary>
        public bool StartOnFirstOccurrencesOfYellowLimits { get; set; }   

        /// <summary>
        /// Boolean indicator stating that the execution engine will trigger the action defined for this step as soon as it detects a step out of specification condition.
        /// </summary>
        public bool TriggerOutOfSpecificationActions { get; set; }    

        /// <summary>
        /// Indicator Data Collection on Lot can be executed on Preceding Step
        /// </summary>
        public bool PerformDataCollectionOnPrecedingStep { get; set; }

        /// <summary>
        /// Indicates if it is required to lock and unlock lanes if the start and end lane is different on the current step data
        /// </summary>
        public bool ChangeLanes { get; set; }    

        /// <summary>
        /// Indicates if flow step definition that needs to be removed at the start of the transaction
        /// </summary>
        public bool DeleteFlowSubComponents { get; set; }

        /// <summary>
        /// Flow steps to be updated and added
        /// </summary>
        public FlowStepInfo[] FlowSteps { get; set; }

        #endregion
    }
}
