using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using System;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    #region LoadFlowChildsInput
    /// <summary>
    /// Input object to the load flow childs orchestration
    /// </summary>
    public partial class LoadFlowChildsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the flow whose childs we want to load
        /// </summary>
        public Flow Flow { get; set; }

        /// <summary>
        /// Gets or sets the number of levels to load
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets whether or not we want to load the rework paths
        /// </summary>
        public Boolean LoadReworkPaths { get; set; }

        /// <summary>
        /// Gets or sets the levels to load in the rework paths
        /// </summary>
        public int ReworkPathsLevelsToLoad { get; set; }
        #endregion

        #region Session Members
        /// <summary>
        /// Invokes load flow childs orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="LoadFlowChildsOutput"/> with the loaded childs
        /// </returns>
        public LoadFlowChildsOutput LoadFlowChildsSync()
        {
            // A new client is created per load, the same as every other sync member here.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // All four properties are sent as set. ReworkPathsLevelsToLoad is sent even when
            // LoadReworkPaths is false; whether it is then ignored is up to the service. Unset
            // ints go out as zero.
            return client.LoadFlowChilds(this);
        }
        #endregion Session
    }
    #endregion LoadFlowChildsInput

    #region LoadAllFlowChildrenInput
    /// <summary>
    /// Input object to the load all flow childrens orchestration
    /// </summary>
    public class LoadAllFlowChildrenInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the flow whose childs we want to load
        /// </summary>
        public Flow Flow { get; set; }
        #endregion

        #region Session Members
        /// <summary>
        /// Invokes load all flow childs orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="LoadAllFlowChildrenOutput"/> with the loaded childs
        /// </returns>
        public LoadAllFlowChildrenOutput LoadAllFlowChildrenSync()
        {
            // A new client per call.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // Only Flow is sent; there is no depth or rework option here, unlike
            // LoadFlowChildsInput. The loaded children come back in the output rather than being
            // written onto the local Flow.
            return client.LoadAllFlowChildren(this);
        }
        #endregion Session
    }
    #endregion LoadAllFlowChildrenInput

    #region LoadReworkPathsInput
    /// <summary>
    /// Input object to the load rework paths orchestration
    /// </summary>
    public partial class LoadReworkPathsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the Flow
        /// </summary>
        public Flow Flow { get; set; }
        /// <summary>
        /// Gets or sets the level of the tree that we want to load
        /// </summary>
        public int LevelsToLoad { get; set; }
        #endregion

        #region Session Members
        /// <summary>
        /// Invokes load rework paths orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="LoadReworkPathsOutput"/> with loaded rework paths
        /// </returns>
        public LoadReworkPathsOutput LoadReworkPathsSync()
        {
            // A new client per call.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // LevelsToLoad is sent as set, and it is zero if never assigned. The service decides
            // how deep the rework path tree is loaded.
            return client.LoadReworkPaths(this);
        }
        #endregion Session
    }
    #endregion LoadReworkPathsInput

    #region AddReworkPathsInput
    /// <summary>
    /// Input object for the add rework paths orchestration
    /// </summary>
    public partial class AddReworkPathsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the Flow
        /// </summary>
        public Flow Flow { get; set; }
        /// <summary>
        /// Gets or sets the rework paths to add to the Flow
        /// </summary>
        public ReworkPathCollection ReworkPaths { get; set; }
        #endregion

        /// <summary>
        /// Invokes the add rework paths orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="AddReworkPathsOutput"/> with output of function.
        /// </returns>
        public AddReworkPathsOutput AddReworkPathsSync()
        {
            // A separate client is created for adding rework paths.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // Flow and ReworkPaths are sent together in one blocking request, and the result is
            // read from the output.
            return client.AddReworkPaths(this);
        }
    }
    #endregion AddReworkPathsInput

    #region RemoveReworkPathsInput
    /// <summary>
    /// Input object for the remove rework paths orchestration
    /// </summary>
    public partial class RemoveReworkPathsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the Flow
        /// </summary>
        public Flow Flow { get; set; }
        /// <summary>
        /// Gets or sets the rework paths to remove
        /// </summary>
        public ReworkPathCollection ReworkPaths { get; set; }
        #endregion
        /// <summary>
        /// Invokes the remove rework paths orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="RemoveReworkPathsOutput"/> with output of function.
        /// </returns>
        public RemoveReworkPathsOutput RemoveReworkPathsSync()
        {
            // A separate client is created for removing rework paths.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // The ReworkPaths collection names which paths to remove from the Flow. The local Flow
            // object is not updated by this call.
            return client.RemoveReworkPaths(this);
        }
    }
    #endregion RemoveReworkPathsInput

    #region UpdateReworkPathsInput
    /// <summary>
    /// Input object for the update rework path orchestration
    /// </summary>
    public partial class UpdateReworkPathsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the Flow
        /// </summary>
        public Flow Flow { get; set; }
        /// <summary>
        /// Gets or sets the rework path to update
        /// </summary>
        public ReworkPathCollection ReworkPaths { get; set; }
        #endregion

        /// <summary>
        /// Invokes the update rework path orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="UpdateReworkPathsOutput"/> with output of function.
        /// </returns>
        public UpdateReworkPathsOutput UpdateReworkPathsSync()
        {
            // A separate client is created for updating rework paths.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // The property is named ReworkPaths and holds a collection, so several paths can be
            // updated in one call even though the summary speaks of one.
            return client.UpdateReworkPaths(this);
        }
    }
    #endregion UpdateReworkPathsInput
}
