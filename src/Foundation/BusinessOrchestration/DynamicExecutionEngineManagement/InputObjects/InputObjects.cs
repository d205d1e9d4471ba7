#region Using Directives

using System.Collections.Generic;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Common.DynamicExecutionEngine;
using Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects;
#endregion
 
namespace Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects
{
    using Torvonix.Foundation.Common;
  
    /// <summary>
    /// Input of GetAllActionsByClassification
    /// </summary>
    public partial class GetAllActionsByClassificationInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the classification.
        /// </summary>
        /// <value>
        /// The classification.
        /// </value>
        public string Classification
        {
            get;
            set;
        }
      
        /// <summary>
        /// Sends this input to the service over a new proxy client and blocks until the
        /// GetAllActionsByClassification reply arrives. Classification is sent as set, including
        /// null or empty, because nothing here checks it.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetAllActionsByClassificationOutput GetAllActionsByClassificationSync()
        {
            // A fresh client is built on every call, so no proxy instance is shared between calls
            // or threads. Its endpoint comes from whatever configuration the proxy type reads when
            // it is constructed.
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.GetAllActionsByClassification(this);
        }
    }

    /// <summary>
    /// Input of RebuildAll
    /// </summary>
    public partial class RebuildAllInput : BaseInput
    {    
        /// <summary>
        /// Gets or sets a value indicating whether [compile only enabled].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [compile only enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool? CompileOnlyEnabled
        {
            // Nullable, so callers have three states to choose from: true, false, and not set.
            // Null is serialized as its own value rather than being folded into false.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [disable with errors].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [disable with errors]; otherwise, <c>false</c>.
        /// </value>
        public bool DisableWithErrors
        {
            // Not nullable, so it is always sent. It is false unless a caller sets it.
            get;
            set;
        }

        /// <summary>
        /// Get All the Actions currently in the system
        /// </summary>
        public ActionCollection Actions
        {
            // May be left null. This class passes it through unchanged and does not decide whether
            // null means every action or none.
            get;
            set;
        }
      
        /// <summary>
        /// Blocking call that sends the whole object, including Actions, CompileOnlyEnabled and
        /// DisableWithErrors. It returns only after the service replies or the proxy throws.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RebuildAllOutput RebuildAllSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.RebuildAll(this);
        }
    }

    /// <summary>
    /// Input of ValidateAction
    /// </summary>
    public partial class ValidateActionInput : BaseInput
    {     
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>
        /// The action.
        /// </value>
        public Action Action
        {
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until ValidateAction returns. Action is sent as it is, with no local null check,
        /// so any fault for a missing action comes from the service side.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.ValidateActionOutput ValidateActionSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.ValidateAction(this);
        }
    }

    /// <summary>
    /// Input of ActivateDebugMode
    /// </summary>
    public partial class ActivateDebugModeInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>
        /// The action.
        /// </value>
        public Action Action
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the source file path.
        /// </summary>
        /// <value>
        /// The source file path.
        /// </value>
        public string SourceFilePath
        {
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until ActivateDebugMode returns. SourceFilePath is sent as a plain string, and no
        /// check is made here that the path exists on the calling machine.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.ActivateDebugModeOutput ActivateDebugModeSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.ActivateDebugMode(this);
        }
    }

    /// <summary>
    /// Input of DeactivateDebugMode
    /// </summary>
    public partial class DeactivateDebugModeInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>
        /// The action.
        /// </value>
        public Action Action
        {
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until DeactivateDebugMode returns. Only Action is carried, so the caller must
        /// pass the same action that was used to activate debug mode.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.DeactivateDebugModeOutput DeactivateDebugModeSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.DeactivateDebugMode(this);
        }
    }

    /// <summary>
    /// Input of GetActionFullCode
    /// </summary>
    public partial class GetActionFullCodeInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>
        /// The action.
        /// </value>
        public Action Action
        {
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until GetActionFullCode returns with the full code for Action.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionFullCodeOutput GetActionFullCodeSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.GetActionFullCode(this);
        }
    }

    /// <summary>
    /// Input of SearchActionsAsDataSet
    /// </summary>
    public partial class SearchActionsAsDataSetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the search text.
        /// </summary>
        /// <value>
        /// The search text.
        /// </value>
        public string SearchText
        {
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until SearchActionsAsDataSet returns. SearchText is passed through unchanged, so
        /// null, empty and whitespace reach the service as they are.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.SearchActionsAsDataSetOutput SearchActionsAsDataSetSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.SearchActionsAsDataSet(this);
        }
    }

    /// <summary>
    /// Input of ExecuteAction
    /// </summary>
    public partial class ExecuteActionInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the input.
        /// </summary>
        /// <value>
        /// The input.
        /// </value>
        public Dictionary<string, object> Input
        {
            // Keys are case-sensitive under the default comparer, and a null dictionary is sent as
            // null. Values are typed as object, so each one must be a type the service serializer
            // can carry.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>
        /// The action.
        /// </value>
        public Action Action
        {
            get;
            set;
        }
      
        /// <summary>
        /// Blocks for the full run of the action on the service. A long-running action holds the
        /// calling thread for that whole time, limited only by the proxy's own timeouts.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.ExecuteActionOutput ExecuteActionSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.ExecuteAction(this);
        }
    }

    /// <summary>
    /// Input of EnableAllActions
    /// </summary>
    public partial class EnableAllActionsInput : BaseInput
    {      
        /// <summary>
        /// Carries no fields beyond BaseInput, so the scope is every action the service knows.
        /// Blocks until the reply arrives.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.EnableAllActionsOutput EnableAllActionsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.EnableAllActions(this);
        }
    }

    /// <summary>
    /// Input of DisableAllActions
    /// </summary>
    public partial class DisableAllActionsInput : BaseInput
    {      
        /// <summary>
        /// Carries no fields beyond BaseInput, so the scope is every action the service knows.
        /// Blocks until the reply arrives.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.DisableAllActionsOutput DisableAllActionsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.DisableAllActions(this);
        }
    }

    /// <summary>
    /// Input of GetActionGroupParameterInfo
    /// </summary>
    public partial class GetActionGroupParameterInfoInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the name of the action group.
        /// </summary>
        /// <value>
        /// The name of the action group.
        /// </value>
        public List<string> ActionGroupNames
        {
            // A list, so one request can cover several groups. Duplicate or null names are not
            // filtered out here.
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until GetActionGroupParameterInfo returns for every name in ActionGroupNames.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupParameterInfoOutput GetActionGroupParameterInfoSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.GetActionGroupParameterInfo(this);
        }
    }

    /// <summary>
    /// Input of UpdateActionGroupActions
    /// </summary>
    public partial class UpdateActionGroupActionsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action group.
        /// </summary>
        /// <value>
        /// The action group.
        /// </value>
        public ActionGroup ActionGroup
        {
            // The group that ActionGroupActions applies to. Both properties are sent together in
            // one call.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the action group actions.
        /// </summary>
        /// <value>
        /// The action group actions.
        /// </value>
        public ActionGroupActionCollection ActionGroupActions
        {
            // Sent alongside ActionGroup. Whether this collection replaces the group's members or
            // is merged into them is decided by the service, not here.
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until UpdateActionGroupActions returns.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.UpdateActionGroupActionsOutput UpdateActionGroupActionsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.UpdateActionGroupActions(this);
        }
    }

    /// <summary>
    /// Input of CreateAction
    /// </summary>
    public partial class CreateActionInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>
        /// The action.
        /// </value>
        public Action Action
        {
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until CreateAction returns. The output type is the place to look for what the
        /// service hands back about the created action.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.CreateActionOutput CreateActionSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.CreateAction(this);
        }
    }

    /// <summary>
    /// Input of SaveAction
    /// </summary>
    public partial class SaveActionInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>
        /// The action.
        /// </value>
        public Action Action
        {
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until SaveAction returns.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.SaveActionOutput SaveActionSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.SaveAction(this);
        }
    }

    /// <summary>
    /// Input of RemoveActions
    /// </summary>
    public partial class RemoveActionsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the actions.
        /// </summary>
        /// <value>
        /// The actions.
        /// </value>
        public ActionCollection Actions
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is to remove all versions.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is to remove all versions; otherwise, <c>false</c>.
        /// </value>
        public bool IsToRemoveAllVersions
        {
            // False by default, so a caller who leaves it unset sends false.
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until RemoveActions returns. Actions and IsToRemoveAllVersions are sent together
        /// in one request.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RemoveActionsOutput RemoveActionsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.RemoveActions(this);
        }
    }

    /// <summary>
    /// Input of EnableActions
    /// </summary>
    public partial class EnableActionsInput : BaseInput
    {     
        /// <summary>
        /// Gets or sets the actions.
        /// </summary>
        /// <value>
        /// The actions.
        /// </value>
        public ActionCollection Actions
        {
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until EnableActions returns. Only the actions listed in Actions are in scope,
        /// unlike EnableAllActions.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.EnableActionsOutput EnableActionsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.EnableActions(this);
        }
    }

    /// <summary>
    /// Input of DisableActions
    /// </summary>
    public partial class DisableActionsInput : BaseInput
    {     
        /// <summary>
        /// Gets or sets the actions.
        /// </summary>
        /// <value>
        /// The actions.
        /// </value>
        public ActionCollection Actions
        {
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until DisableActions returns. Only the actions listed in Actions are in scope,
        /// unlike DisableAllActions.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.DisableActionsOutput DisableActionsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.DisableActions(this);
        }
    }

    /// <summary>
    /// Input of GetAutoCompleteForAction
    /// </summary>
    public partial class GetAutoCompleteForActionInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>
        /// The action.
        /// </value>
        public Action Action
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the line.
        /// </summary>
        /// <value>
        /// The line.
        /// </value>
        public int Line
        {
            // Plain int, so it defaults to 0 when unset. This class does not fix whether positions
            // count from zero or from one.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the column.
        /// </summary>
        /// <value>
        /// The column.
        /// </value>
        public int Column
        {
            // Plain int, so it defaults to 0 when unset, and nothing here checks the range.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the word to complete.
        /// </summary>
        /// <value>
        /// The word to complete.
        /// </value>
        public string WordToComplete
        {
            // Sent as given, and may be null or empty.
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until GetAutoCompleteForAction returns. Line and Column are taken against the
        /// code carried in Action.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetAutoCompleteForActionOutput GetAutoCompleteForActionSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.GetAutoCompleteForAction(this);
        }
    }

    /// <summary>
    /// Input of GetCodeCheckForAction
    /// </summary>
    public partial class GetCodeCheckForActionInput : BaseInput
    {     
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>
        /// The action.
        /// </value>
        public Action Action
        {
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until GetCodeCheckForAction returns.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetCodeCheckForActionOutput GetCodeCheckForActionSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.GetCodeCheckForAction(this);
        }
    }

    /// <summary>
    /// Input of GetLookupTypeForAction
    /// </summary>
    public partial class GetLookupTypeForActionInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>
        /// The action.
        /// </value>
        public Action Action
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the line.
        /// </summary>
        /// <value>
        /// The line.
        /// </value>
        public int Line
        {
            // Plain int, so it defaults to 0 when unset, and nothing here checks the range.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the column.
        /// </summary>
        /// <value>
        /// The column.
        /// </value>
        public int Column
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether a validation code will be given to see the type of returned data instead monoline code
        /// </summary>
        /// <value>
        /// <c>true</c> to ignore the validation code in action definition to assume the user is calling in a monoline; otherwise, <c>false</c>.
        /// </value>
        public bool IsToEvaluateValidationCode
        {
            // False by default, so a caller who leaves it unset sends false.
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until GetLookupTypeForAction returns. All four fields are sent in one request.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetLookupTypeForActionOutput GetLookupTypeForActionSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.GetLookupTypeForAction(this);
        }
    }

    /// <summary>
    /// Input of MakeActionVersionEffective
    /// </summary>
    public partial class MakeActionVersionEffectiveInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>
        /// The action.
        /// </value>
        public Action Action
        {
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until MakeActionVersionEffective returns. It covers the single Action, while
        /// MakeActionsEffective takes a collection.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.MakeActionVersionEffectiveOutput MakeActionVersionEffectiveSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.MakeActionVersionEffective(this);
        }
    }

    /// <summary>
    /// Input of MakeActionsEffective
    /// </summary>
    public partial class MakeActionsEffectiveInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the actions.
        /// </summary>
        /// <value>
        /// The actions.
        /// </value>
        public ActionCollection Actions
        {
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until MakeActionsEffective returns for every action in Actions.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.MakeActionsEffectiveOutput MakeActionsEffectiveSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.MakeActionsEffective(this);
        }
    }

    /// <summary>
    /// Input of RemoveActionActionGroups
    /// </summary>
    public partial class RemoveActionActionGroupsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>
        /// The action.
        /// </value>
        public Action Action
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the action group actions.
        /// </summary>
        /// <value>
        /// The action group actions.
        /// </value>
        public ActionGroupActionCollection ActionGroupActions
        {
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until RemoveActionActionGroups returns. Action and ActionGroupActions are sent
        /// together in one request.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RemoveActionActionGroupsOutput RemoveActionActionGroupsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.RemoveActionActionGroups(this);
        }
    }

    /// <summary>
    /// Input of AddActionActionGroups
    /// </summary>
    public partial class AddActionActionGroupsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>
        /// The action.
        /// </value>
        public Action Action
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the action group actions.
        /// </summary>
        /// <value>
        /// The action group actions.
        /// </value>
        public ActionGroupActionCollection ActionGroupActions
        {
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until AddActionActionGroups returns. Action and ActionGroupActions are sent
        /// together in one request.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.AddActionActionGroupsOutput AddActionActionGroupsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.AddActionActionGroups(this);
        }
    }

    /// <summary>
    /// Input of GetActionVersionsAsDataSet
    /// </summary>
    public partial class GetActionVersionsAsDataSetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>
        /// The action.
        /// </value>
        public Action Action
        {
            get;
            set;
        }
      
        /// <summary>
        /// Blocks until GetActionVersionsAsDataSet returns.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionVersionsAsDataSetOutput GetActionVersionsAsDataSetSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DynamicExecutionEngineManagementClient();          
            return client.GetActionVersionsAsDataSet(this);
        }
    }
}
