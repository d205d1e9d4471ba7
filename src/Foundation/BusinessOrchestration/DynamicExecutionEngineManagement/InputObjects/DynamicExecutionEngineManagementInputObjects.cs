using System;
using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Common.DynamicExecutionEngine;
using Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects
{
    /// <summary>
    /// Creates new Action Group.
    /// </summary>
    public class CreateActionGroupInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action group to create.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }

        /// <summary>
        /// Creates new Action Group synchronously.
        /// </summary>
        /// <returns>The Create Action Group output</returns>
        public CreateActionGroupOutput CreateActionGroupSync()
        {
            // Every synchronous helper in this file creates its own client, so nothing is held
            // between calls and each call can be made on its own.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // The created group comes back in CreateActionGroupOutput.ActionGroup; use that
            // instance afterwards, since the one sent is not updated in place.
            return dynamicExecutionEngineManagementClient.CreateActionGroup(this);
        }
    }

    /// <summary>
    /// Gets an action group.
    /// </summary>
    public class GetActionGroupInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action group to get.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }

        /// <summary>
        /// Gets an action group synchronously.
        /// </summary>
        /// <returns>The Get Action Group output</returns>
        public GetActionGroupOutput GetActionGroupSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // The whole ActionGroup object is sent as the key for the lookup, unlike
            // GetActionGroupByIdInput and GetActionGroupByNameInput, which send only an id or a
            // name.
            return dynamicExecutionEngineManagementClient.GetActionGroup(this);
        }
    }

    /// <summary>
    /// Get Action Group By Id.
    /// </summary>
    public class GetActionGroupByIdInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Get Action Group By Id synchronously.
        /// </summary>
        /// <returns>The Get Action Group By Id output</returns>
        public GetActionGroupByIdOutput GetActionGroupByIdSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // Only Id is sent; it is a long and is 0 when left unset.
            return dynamicExecutionEngineManagementClient.GetActionGroupById(this);
        }
    }

    /// <summary>
    /// Get Action Group By Name.
    /// </summary>
    public class GetActionGroupByNameInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Get Action Group By Name synchronously.
        /// </summary>
        /// <returns>The Get Action Group By Name output</returns>
        public GetActionGroupByNameOutput GetActionGroupByNameSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // Only Name is sent; it may be null when the caller leaves it unset.
            return dynamicExecutionEngineManagementClient.GetActionGroupByName(this);
        }
    }

    /// <summary>
    /// Updates an action group.
    /// </summary>
    public class UpdateActionGroupInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action group to update.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }

        /// <summary>
        /// Updates an action group synchronously.
        /// </summary>
        /// <returns>The Update Action Group output</returns>
        public UpdateActionGroupOutput UpdateActionGroupSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // The updated group is returned in UpdateActionGroupOutput.ActionGroup.
            return dynamicExecutionEngineManagementClient.UpdateActionGroup(this);
        }
    }

    /// <summary>
    /// Removes an action group.
    /// </summary>
    public class RemoveActionGroupInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action group to remove.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }

        /// <summary>
        /// Removes an action group synchronously.
        /// </summary>
        /// <returns>The Remove Action Group output</returns>
        public RemoveActionGroupOutput RemoveActionGroupSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // The output still carries an ActionGroup after removal, so callers receive the
            // removed group back.
            return dynamicExecutionEngineManagementClient.RemoveActionGroup(this);
        }
    }

    /// <summary>
    /// Gets all action groups.
    /// </summary>
    public class GetAllActionGroupsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets all action groups synchronously.
        /// </summary>
        /// <returns>The Get All Action Groups output</returns>
        public GetAllActionGroupsOutput GetAllActionGroupsSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // This input has a Name property even though it asks for all groups; the value is sent
            // as set, including null.
            return dynamicExecutionEngineManagementClient.GetAllActionGroups(this);
        }
    }

    /// <summary>
    /// Adds action actions to an Action Group.
    /// </summary>
    public class AddActionGroupActionsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action group.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }

        /// <summary>
        /// Gets or sets the action group actions.
        /// </summary>
        public ActionGroupActionCollection ActionGroupActions { get; set; }

        /// <summary>
        /// Adds action actions to an Action Group synchronously.
        /// </summary>
        /// <returns>The Add Action Group Actions output</returns>
        public AddActionGroupActionsOutput AddActionGroupActionsSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // The group and the actions to add are sent together in one request, and the resulting
            // group comes back in the output.
            return dynamicExecutionEngineManagementClient.AddActionGroupActions(this);
        }
    }

    /// <summary>
    /// Removes action actions from an Action Group.
    /// </summary>
    public class RemoveActionGroupActionsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action group.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }

        /// <summary>
        /// Gets or sets the action group actions.
        /// </summary>
        public ActionGroupActionCollection ActionGroupActions { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether it should remove all action versions.
        /// </summary>
        public bool IsToRemoveAllActionVersions { get; set; }

        /// <summary>
        /// Removes action actions from an Action Group synchronously.
        /// </summary>
        /// <returns>The Remove Action Group Actions output</returns>
        public RemoveActionGroupActionsOutput RemoveActionGroupActionsSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // IsToRemoveAllActionVersions defaults to false, and its value is sent with the group
            // and the actions in one request.
            return dynamicExecutionEngineManagementClient.RemoveActionGroupActions(this);
        }
    }

    /// <summary>
    /// Gets the action group actions from an action group.
    /// </summary>
    public class GetActionGroupActionsFromActionGroupInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action group.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }

        /// <summary>
        /// Gets the action group actions from an action group synchronously.
        /// </summary>
        /// <returns>The Get Action Group Actions From Action Group output</returns>
        public GetActionGroupActionsFromActionGroupOutput GetActionGroupActionsFromActionGroupSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // The result is a typed ActionGroupActionCollection; the AsDataSet variant returns an
            // NgpDataSet for the same kind of query.
            return dynamicExecutionEngineManagementClient.GetActionGroupActionsFromActionGroup(this);
        }
    }

    /// <summary>
    /// Gets action groups with actions from an action group as data set.
    /// </summary>
    public class GetActionGroupActionsFromActionGroupAsDataSetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action group.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }

        /// <summary>
        /// Gets or sets the filter for the name of the action.
        /// </summary>
        public string ActionNameFilter { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to get only enabled action versions
        /// or all versions.
        /// </summary>
        public bool? IsToIncludeOnlyEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to get only effective action versions
        /// or all versions.
        /// </summary>
        public bool? IsToIncludeOnlyEffective { get; set; }

        /// <summary>
        /// Gets action groups with actions from an action group as data set synchronously.
        /// </summary>
        /// <returns>The Get Action Group Actions From Action Group As Data Set output</returns>
        public GetActionGroupActionsFromActionGroupAsDataSetOutput GetActionGroupActionsFromActionGroupAsDataSetSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // IsToIncludeOnlyEnabled and IsToIncludeOnlyEffective are nullable, so a caller can
            // leave a filter unset (null) rather than forcing true or false.
            return dynamicExecutionEngineManagementClient.GetActionGroupActionsFromActionGroupAsDataSet(this);
        }
    }

    /// <summary>
    /// Gets the enabled actions from an action group.
    /// </summary>
    public class GetEnabledActionGroupActionsFromActionGroupInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action group.
        /// </summary>
        public ActionGroup ActionGroup { get; set; }

        /// <summary>
        /// Gets the enabled actions from an action group synchronously.
        /// </summary>
        /// <returns>The Get Enabled Action Group Actions From Action Group output</returns>
        public GetEnabledActionGroupActionsFromActionGroupOutput GetEnabledActionGroupActionsFromActionGroupSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // The output holds an ActionGroup rather than a collection of actions, unlike
            // GetActionGroupActionsFromActionGroupOutput.
            return dynamicExecutionEngineManagementClient.GetEnabledActionGroupActionsFromActionGroup(this);
        }
    }

    /// <summary>
    /// Gets an action.
    /// </summary>
    public class GetActionInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action to get.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }

        /// <summary>
        /// Gets an action synchronously.
        /// </summary>
        /// <returns>The Get Action output</returns>
        public GetActionOutput GetActionSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // The full Action object is sent as the key for the lookup.
            return dynamicExecutionEngineManagementClient.GetAction(this);
        }
    }

    /// <summary>
    /// Gets an action by id.
    /// </summary>
    public class GetActionByIdInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action id.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Gets an action by id synchronously.
        /// </summary>
        /// <returns>The Get Action By Id output</returns>
        public GetActionByIdOutput GetActionByIdSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // Only Id is sent; it is 0 when left unset.
            return dynamicExecutionEngineManagementClient.GetActionById(this);
        }
    }

    /// <summary>
    /// Gets an action by name.
    /// Returns only the effective version of the action with that name, if one exists.
    /// If none exists, returns the latest version.
    /// </summary>
    public class GetActionByNameInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets an action by name synchronously.
        /// </summary>
        /// <returns>The Get Action By Name output</returns>
        public GetActionByNameOutput GetActionByNameSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // Only Name is sent; which version comes back is decided by the service, as the class
            // summary describes.
            return dynamicExecutionEngineManagementClient.GetActionByName(this);
        }
    }

    /// <summary>
    /// Gets all actions.
    /// Returns only the effective versions of all actions.
    /// </summary>
    public class GetAllActionsInput : BaseInput
    {
        /// <summary>
        /// Gets all actions synchronously.
        /// </summary>
        /// <returns>The Get All Actions output</returns>
        public GetAllActionsOutput GetAllActionsSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // The request carries nothing beyond BaseInput, so the result cannot be filtered from
            // this input.
            return dynamicExecutionEngineManagementClient.GetAllActions(this);
        }
    }

    /// <summary>
    /// Gets all action versions as dataset.
    /// Returns only the effective version of the actions with that name, if one exists.
    /// If none exists, returns the latest version.
    /// </summary>
    public class GetAllActionsAsDataSetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the filter for the name of the action.
        /// </summary>
        public string NameFilter { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to get only enabled action versions
        /// or all versions.
        /// </summary>
        public bool? IsToIncludeOnlyEnabled { get; set; }

        /// <summary>
        /// Gets all action versions as dataset synchronously.
        /// </summary>
        /// <returns>The Get All Actions As Data Set output</returns>
        public GetAllActionsAsDataSetOutput GetAllActionsAsDataSetSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // IsToIncludeOnlyEnabled is nullable, so leaving it null sends no enabled filter;
            // NameFilter may also be null.
            return dynamicExecutionEngineManagementClient.GetAllActionsAsDataSet(this);
        }
    }

    /// <summary>
    /// Compiles and Saves an Action, if it exists.
    /// </summary>
    public class CompileAndSaveInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }

        /// <summary>
        /// Compiles and Saves an Action, if it exists synchronously.
        /// </summary>
        /// <returns>The Compile And Save output</returns>
        public CompileAndSaveOutput CompileAndSaveSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // The compiled and saved action is returned in CompileAndSaveOutput.Action; use that
            // instance afterwards.
            return dynamicExecutionEngineManagementClient.CompileAndSave(this);
        }
    }

    /// <summary>
    /// Compiles and Saves an Action. If IsNewVersion is true, it creates a new version of the action.
    /// </summary>
    public class CompileAndSaveWithNewVersionInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the action version has to be saved as a new version.
        /// </summary>
        public bool IsNewVersion { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the new version has to be made effective.
        /// </summary>
        public bool IsToMakeNewVersionEffective { get; set; }

        /// <summary>
        /// Compiles and Saves an Action synchronously.
        /// </summary>
        /// <returns>The Compile And Save With New Version output</returns>
        public CompileAndSaveWithNewVersionOutput CompileAndSaveWithNewVersionSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // IsNewVersion and IsToMakeNewVersionEffective both default to false and are sent
            // together in one request.
            return dynamicExecutionEngineManagementClient.CompileAndSaveWithNewVersion(this);
        }
    }
    
    /// <summary>
    /// Enables a disabled Action.
    /// </summary>
    public class EnableActionInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }

        /// <summary>
        /// Enables a disabled Action.
        /// </summary>
        /// <returns>The Enable Action output</returns>
        public EnableActionOutput EnableActionSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // The action's new state comes back in EnableActionOutput.Action; the instance sent is
            // not changed in place.
            return dynamicExecutionEngineManagementClient.EnableAction(this);
        }
    }

    /// <summary>
    /// Disables an enabled Action.
    /// </summary>
    public class DisableActionInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }

        /// <summary>
        /// Disables an enabled Action synchronously.
        /// </summary>
        /// <returns>The Disable Action output</returns>
        public DisableActionOutput DisableActionSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // The action's new state comes back in DisableActionOutput.Action.
            return dynamicExecutionEngineManagementClient.DisableAction(this);
        }
    }

    /// <summary>
    /// Removes an Action.
    /// </summary>
    public class RemoveActionInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public Common.DynamicExecutionEngine.Action Action { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether all versions of the action should be removed.
        /// </summary>
        public bool IsToRemoveAllVersions { get; set; }

        /// <summary>
        /// Removes an Action synchronously.
        /// </summary>
        /// <returns>The Remove Action output</returns>
        public RemoveActionOutput RemoveActionSync()
        {
            // A new client is created per call.
            var dynamicExecutionEngineManagementClient = new DynamicExecutionEngineManagementClient();

            // IsToRemoveAllVersions defaults to false, so a caller that does not set it sends
            // false.
            return dynamicExecutionEngineManagementClient.RemoveAction(this);
        }
    }
}
