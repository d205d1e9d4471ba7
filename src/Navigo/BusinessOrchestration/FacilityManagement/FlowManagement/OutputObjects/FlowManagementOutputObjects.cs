using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects
{
    /// <summary>
    /// GetBonusCodesForStep object that will be output from GetBonusCodesForStep
    /// </summary>
    public class GetBonusCodesForStepOutput : Foundation.BusinessOrchestration.BaseOutput
    {
    }

    /// <summary>
    /// GetHoldReasonForsStep object that will be output from GetHoldReasonsForStep
    /// </summary>
    public class GetHoldReasonsForStepOutput : Foundation.BusinessOrchestration.BaseOutput
    {
    }

    /// <summary>
    /// GetLossCodesForStep object that will be output from GetLossCodesForStep
    /// </summary>
    public class GetLossCodesForStepOutput : Foundation.BusinessOrchestration.BaseOutput
    {
    }

    /// <summary>
    /// GetReworkCodesForStep object that will be output from GetReworkCodesForStep
    /// </summary>
    public class GetReworkCodesForStepOutput : Foundation.BusinessOrchestration.BaseOutput
    {
    }
    /// <summary>
    /// LoadSubFlows object that will be output from LoadSubFlows
    /// </summary>
    public class LoadSubFlowsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Flow Object related with sub flows.
        /// </summary>
        public Navigo.BusinessObjects.Flow Flow { get; set; }
    }
    /// <summary>
    /// FullUpdateFlow object that will be output from FullUpdateFlow
    /// </summary>
    public class FullUpdateFlowOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Flow Object to bring the values after the update.
        /// </summary>
        public Navigo.BusinessObjects.Flow Flow { get; set; }

        /// <summary>
        /// Orchestration output for attachments
        /// </summary>
        public EntityDocumentationCollection Attachments { get; set; }
    }
    /// <summary>
    /// GetFlowPathFriendlyName object that will be output from GetFlowPathFriendlyName
    /// </summary>
    public class GetFlowPathFriendlyNameOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// That String will be have the Formatted(Friendly) Path too show to the user. Looks like this: Flow ProductGroup / Flow / Flow PathElements.
        /// </summary>
        public String FriendlyFlowPath { get; set; }
    }
    /// <summary>
    /// GetCorrelationIdFlowPathOutput object that will be output from GetCorrelationIdFlowPathOutput
    /// </summary>
    public class GetCorrelationIdFlowPathOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// String containing CorrelationIdPath In the format: 
        /// BusinessEntity_name1[CorrelationId1].BusinessEntity_name2[CorrelationId2].
        /// </summary>
        public String CorrelationIdFlowPath { get; set; }
    }

    /// <summary>
    /// GetSequencePathname object that will be output from GetSequencePathname
    /// </summary>
    public class GetSequenceFlowPathOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// String containing Sequence Path In the format: 
        /// BusinessEntity_name1[Sequence1].BusinessEntity_name2[Sequence2].BusinessEntity_name3[Sequence3].
        /// </summary>
        public String SequenceFlowPath { get; set; }
    }
    /// <summary>
    /// AddSubFlows object that will be output from AddSubFlows
    /// </summary>
    public class AddSubFlowsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Flow Object related with sub flows.
        /// </summary>
        public Navigo.BusinessObjects.Flow Flow { get; set; }
    }
    /// <summary>
    /// UpdateSubFlows object that will be output from UpdateSubFlows
    /// </summary>
    public class UpdateSubFlowsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Flow Object related with sub flows.
        /// </summary>
        public Navigo.BusinessObjects.Flow Flow { get; set; }
    }
    /// <summary>
    /// RemoveSubFlows object that will be output from RemoveSubFlows
    /// </summary>
    public class RemoveSubFlowsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Flow Object related with sub flows.
        /// </summary>
        public Navigo.BusinessObjects.Flow Flow { get; set; }
    }
    /// <summary>
    /// AddFlowSteps object that will be output from AddFlowSteps
    /// </summary>
    public class AddFlowStepsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Flow Object related with the flow steps.
        /// </summary>
        public Navigo.BusinessObjects.Flow Flow { get; set; }
    }
    /// <summary>
    /// UpdateFlowSteps object that will be output from UpdateFlowSteps
    /// </summary>
    public class UpdateFlowStepsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Flow Object related with the flow steps.
        /// </summary>
        public Navigo.BusinessObjects.Flow Flow { get; set; }
    }
    /// <summary>
    /// RemoveFlowSteps object that will be output from RemoveFlowSteps
    /// </summary>
    public class RemoveFlowStepsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Flow Object related with the flow steps.
        /// </summary>
        public Navigo.BusinessObjects.Flow Flow { get; set; }
    }
    /// <summary>
    /// LoadFlowChilds object that will be output from LoadFlowChilds
    /// </summary>
    public partial class LoadFlowChildsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Flow Object related with its children.
        /// </summary>
        public Navigo.BusinessObjects.Flow Flow { get; set; }
    }
    /// <summary>
    /// LoadFlowChilds object that will be output from LoadAllFlowChildren (Orchestration that can return Steps AND SubFlows)
    /// </summary>
    public partial class LoadAllFlowChildrenOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Flow Object related with Steps AND SubFlows.
        /// </summary>
        public Navigo.BusinessObjects.Flow Flow { get; set; }
    }
    /// <summary>
    /// LoadReworkPaths object that will be output from LoadReworkPaths
    /// </summary>
    public partial class LoadReworkPathsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Flow Object related with ReworkPaths.
        /// </summary>
        public Navigo.BusinessObjects.Flow Flow { get; set; }
    }
    /// <summary>
    /// AddReworkPaths object that will be output from AddReworkPaths
    /// </summary>
    public partial class AddReworkPathsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Flow Object related with ReworkPaths.
        /// </summary>
        public Navigo.BusinessObjects.Flow Flow { get; set; }
    }
    /// <summary>
    /// RemoveReworkPaths object that will be output from RemoveReworkPaths
    /// </summary>
    public class RemoveReworkPathsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Flow Object related with ReworkPaths.
        /// </summary>
        public Navigo.BusinessObjects.Flow Flow { get; set; }
    }
    /// <summary>
    /// UpdateReworkPaths object that will be output from UpdateReworkPaths
    /// </summary>
    public partial class UpdateReworkPathsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Flow Object related with ReworkPaths.
        /// </summary>
        public Navigo.BusinessObjects.Flow Flow { get; set; }
    }
    /// <summary>
    /// OrchestrationOutput class for Step Creation
    /// </summary>
    public class CreateStepOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Step created 
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for Step Template Creation
    /// </summary>
    public class CreateStepTemplateOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Step Template created 
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for Step Update
    /// </summary>
    public class UpdateStepOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Step updated
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for Getting Step By Id
    /// </summary>
    public class GetStepByIdOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The step we required by Id 
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for Getting Step By Name
    /// </summary>
    public class GetStepByNameOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The step we required by Name 
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for Getting all the steps
    /// </summary>
    public class GetStepsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The collection of steps we required 
        /// </summary>
        public StepCollection Steps { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for Loading Step Attributes
    /// </summary>
    public class LoadStepAttributesOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The Step that have the loaded attributes
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for Updating Step Attributes
    /// </summary>
    public class UpdateStepAttributesOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The step Updated With the New Attributes
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for Removing Step Attributes
    /// </summary>
    public class RemoveStepAttributesOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The Step after removing the Attributes
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for Loading Step Relations
    /// </summary>
    public class LoadStepRelationsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The Step that have the loaded relations
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for Adding Step Relations
    /// </summary>
    public class AddStepRelationsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The step Updated With the New Relations
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for Removing Step Relations
    /// </summary>
    public class RemoveStepRelationsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The Step after removing the Relations
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for Updating Step Relations
    /// </summary>
    public class UpdateStepRelationsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The Step after updating the Relations
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for Load Step ServiceContexts
    /// </summary>
    public class LoadStepServiceContextsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The Step after loading the ServiceContexts
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for Load Step TimeConstraints
    /// </summary>
    public class LoadTimeConstraintsContextOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The Step after load the time constraints context
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for Add Step ServiceContexts
    /// </summary>
    public class AddStepServiceContextsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The Step after adding the ServiceContexts
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for Remove Step ServiceContexts
    /// </summary>
    public class RemoveStepServiceContextsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The Step after removing the ServiceContexts
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for Update Step ServiceContexts
    /// </summary>
    public class UpdateStepServiceContextsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The Step after updating the ServiceContexts
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// FullUpdateStep object that will be output from FullUpdateStep
    /// </summary>
    public class FullUpdateStepOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Step Object to bring the values after the update.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }

        /// <summary>
        /// Orchestration output for attachments
        /// </summary>
        public EntityDocumentationCollection Attachments { get; set; }
    }

    /// <summary>
    /// TerminateStep object that will be output from terminateStep
    /// </summary>
    public class TerminateStepOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Step Object to bring the values after the terminate.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// UnterminateStep object that will be output from UnterminateStep
    /// </summary>
    public class UnterminateStepOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Step Object to bring the values after the Unterminate.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for AddAreasToStep
    /// </summary>
    public class AddAreasToStepOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The following Step
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }


    /// <summary>
    /// OrchestrationOutput class for RemoveStepAreas
    /// </summary>
    public class RemoveStepAreasOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The following Step
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for UpdateStepAreas
    /// </summary>
    public class UpdateStepAreasOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The following Step
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// OrchestrationOutput class for LoadStepAreas
    /// </summary>
    public class LoadStepAreasOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// The Step with the loaded Areas
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }
}
