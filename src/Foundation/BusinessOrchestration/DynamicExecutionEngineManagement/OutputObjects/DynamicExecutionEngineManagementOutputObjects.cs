using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common.DynamicExecutionEngine;
using Torvonix.Foundation.Common.DynamicExecutionEngine.TextEditor;

namespace Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects
{
    /// <summary>
    /// Output for the Create Action Group operation.
    /// </summary>
    public class CreateActionGroupOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the created action group.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }
    }

    /// <summary>
    /// Output for the Get Action Group operation.
    /// </summary>
    public class GetActionGroupOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action group.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }
    }

    /// <summary>
    /// Output for the Get Action Group By Id operation.
    /// </summary>
    public class GetActionGroupByIdOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action group.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }
    }

    /// <summary>
    /// Output for the Get Action Group By Name operation.
    /// </summary>
    public class GetActionGroupByNameOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action group.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }
    }

    /// <summary>
    /// Output for the Update Action Group operation.
    /// </summary>
    public class UpdateActionGroupOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the updated action group.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }
    }

    /// <summary>
    /// Output for the Remove Action Group operation.
    /// </summary>
    public class RemoveActionGroupOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the removed action group.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }
    }

    /// <summary>
    /// Output for the Get All Action Groups operation.
    /// </summary>
    public class GetAllActionGroupsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action groups.
        /// </summary>
        public ActionGroupCollection ActionGroups { get; set; }
    }

    /// <summary>
    /// Output for the Add Action Group Actions operation.
    /// </summary>
    public class AddActionGroupActionsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action group.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }
    }

    /// <summary>
    /// Output for the Remove Action Group Actions operation.
    /// </summary>
    public class RemoveActionGroupActionsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action group.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }
    }
    
    /// <summary>
    /// Output for the Get Action Group Actions From Action Group operation.
    /// </summary>
    public class GetActionGroupActionsFromActionGroupOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action group actions.
        /// </summary>
        public ActionGroupActionCollection ActionGroupActions { get; set; }
    }

    /// <summary>
    /// Output for the Get Action Group Actions From Action Group As Data Set operation.
    /// </summary>
    public class GetActionGroupActionsFromActionGroupAsDataSetOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action group actions.
        /// </summary>
        public NgpDataSet ActionGroupActions { get; set; }
    }

    /// <summary>
    /// Output for the Get Enabled Action Group Actions From Action Group operation.
    /// </summary>
    public class GetEnabledActionGroupActionsFromActionGroupOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action group.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }
    }

    /// <summary>
    /// Output for the Get Action operation.
    /// </summary>
    public class GetActionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }
    }

    /// <summary>
    /// Output for the Get Action By Id operation.
    /// </summary>
    public class GetActionByIdOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }
    }

    /// <summary>
    /// Output for the Get Action By Name operation.
    /// </summary>
    public class GetActionByNameOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }
    }

    /// <summary>
    /// Output for the Get All Actions operation.
    /// </summary>
    public class GetAllActionsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the actions.
        /// </summary>
        public ActionCollection Actions { get; set; }
    }

    /// <summary>
    /// Output for the Get All Actions As Data Set operation.
    /// </summary>
    public class GetAllActionsAsDataSetOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the actions.
        /// </summary>
        public NgpDataSet Actions { get; set; }
    }

    /// <summary>
    /// Output for the Compile And Save operation.
    /// </summary>
    public class CompileAndSaveOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }
    }

    /// <summary>
    /// Output for the Compile And Save With New Version operation.
    /// </summary>
    public class CompileAndSaveWithNewVersionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }
    }

    /// <summary>
    /// Output for the Enable Action operation.
    /// </summary>
    public class EnableActionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }
    }

    /// <summary>
    /// Output for the Disable Action operation.
    /// </summary>
    public class DisableActionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }
    }

    /// <summary>
    /// Output for the Remove Action operation.
    /// </summary>
    public class RemoveActionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }
    }

    /// <summary>
    /// Output for the Get All Actions By Classification operation.
    /// </summary>
    public class GetAllActionsByClassificationOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the actions.
        /// </summary>
        public ActionCollection Actions { get; set; }
    }

    /// <summary>
    /// Output for the Rebuild All operation.
    /// </summary>
    public class RebuildAllOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the valid actions.
        /// </summary>
        public ActionCollection ValidActions { get; set; }

        /// <summary>
        /// Gets or sets the invalid actions.
        /// </summary>
        public Dictionary<Common.DynamicExecutionEngine.Action, string> InvalidActions { get; set; }
    }

    /// <summary>
    /// Output for the Validate Action operation.
    /// </summary>
    public class ValidateActionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }
    }

    /// <summary>
    /// Output for the Activate Debug Mode operation.
    /// </summary>
    public class ActivateDebugModeOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }
    }

    /// <summary>
    /// Output for the Deactivate Debug Mode operation.
    /// </summary>
    public class DeactivateDebugModeOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }
    }

    /// <summary>
    /// Output for the Get Action Full Code operation.
    /// </summary>
    public class GetActionFullCodeOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }

        /// <summary>
        /// Gets or sets the full code.
        /// </summary>
        public string FullCode { get; set; }
    }

    /// <summary>
    /// Output for the Search Actions As Data Set operation.
    /// </summary>
    public class SearchActionsAsDataSetOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the search results.
        /// </summary>
        public NgpDataSet SearchResults { get; set; }
    }

    /// <summary>
    /// Output for the Execute Action operation.
    /// </summary>
    public class ExecuteActionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the output.
        /// </summary>
        public Dictionary<string, object> Output { get; set; }

        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }
    }

    /// <summary>
    /// Output for the Enable All Actions operation.
    /// </summary>
    public class EnableAllActionsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action collection.
        /// </summary>
        public ActionCollection ActionCollection { get; set; }
    }

    /// <summary>
    /// Output for the Disable All Actions operation.
    /// </summary>
    public class DisableAllActionsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action collection.
        /// </summary>
        public ActionCollection ActionCollection { get; set; }
    }

    /// <summary>
    /// Output for the Get Action Group Parameter Info operation.
    /// </summary>
    public class GetActionGroupParameterInfoOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action group to parameter info.
        /// </summary>
        public Dictionary<string, InputParameterCollection> ActionGroupToParameterInfo { get; set; }
    }

    /// <summary>
    /// Output for the Update Action Group Actions operation.
    /// </summary>
    public class UpdateActionGroupActionsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action group.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }
    }

    /// <summary>
    /// Output for the Create Action operation.
    /// </summary>
    public class CreateActionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }
    }

    /// <summary>
    /// Output for the Save Action operation.
    /// </summary>
    public class SaveActionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }
    }

    /// <summary>
    /// Output for the Remove Actions operation.
    /// </summary>
    public class RemoveActionsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the actions.
        /// </summary>
        public ActionCollection Actions { get; set; }
    }

    /// <summary>
    /// Output for the Enable Actions operation.
    /// </summary>
    public class EnableActionsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the actions.
        /// </summary>
        public ActionCollection Actions { get; set; }
    }

    /// <summary>
    /// Output for the Disable Actions operation.
    /// </summary>
    public class DisableActionsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the actions.
        /// </summary>
        public ActionCollection Actions { get; set; }
    }

    /// <summary>
    /// Output for the Get Autocomplete For Action operation.
    /// </summary>
    public class GetAutoCompleteForActionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }

        /// <summary>
        /// Gets or sets the autocomplete items.
        /// </summary>
        public IEnumerable<ActionAutoCompleteItem> AutoCompleteItems { get; set; }
    }

    /// <summary>
    /// Output for the Get Code Check For Action operation.
    /// </summary>
    public class GetCodeCheckForActionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }

        /// <summary>
        /// Gets or sets the code fixes.
        /// </summary>
        public IEnumerable<ActionFixItem> CodeFixes { get; set; }
    }

    /// <summary>
    /// Output for the Get Lookup Type For Action operation.
    /// </summary>
    public class GetLookupTypeForActionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }

        /// <summary>
        /// Gets or sets the lookup item.
        /// </summary>
        public TypeLookupItem LookupItem { get; set; }
    }

    /// <summary>
    /// Output for the Make Action Version Effective operation.
    /// </summary>
    public class MakeActionVersionEffectiveOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }
    }

    /// <summary>
    /// Output for the Make Actions Effective operation.
    /// </summary>
    public class MakeActionsEffectiveOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the actions.
        /// </summary>
        public ActionCollection Actions { get; set; }
    }

    /// <summary>
    /// Output for the Remove Action Action Groups operation.
    /// </summary>
    public class RemoveActionActionGroupsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }
    }

    /// <summary>
    /// Output for the Add Action Action Groups operation.
    /// </summary>
    public class AddActionActionGroupsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }
    }

    /// <summary>
    /// Output for the Get Action Versions As Data Set operation.
    /// </summary>
    public class GetActionVersionsAsDataSetOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the actions.
        /// </summary>
        public NgpDataSet Actions { get; set; }
    }
}
