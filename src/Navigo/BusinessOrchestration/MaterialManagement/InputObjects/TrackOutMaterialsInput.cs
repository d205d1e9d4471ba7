using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute TrackOutMaterials Service
    /// </summary>
    public class TrackOutMaterialsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the materials passed to the service
        /// </summary>
        /// <value>
        /// The materials.
        /// </value>
        public Navigo.BusinessObjects.MaterialCollection Materials { get; set; }

        /// <summary>
        /// Gets or sets the StateModel of type Manufacturing
        /// </summary>
        /// <value>
        /// The state model.
        /// </value>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// Gets or sets the StateModelTransition of type Normal
        /// </summary>
        /// <value>
        /// The state model transition.
        /// </value>
        public StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// State Model Transition Reason
        /// </summary>
        public string StateModelTransitionReason { get; set; }

        /// <summary>
        /// TrackOut Loss Parameters
        /// </summary>
        public Dictionary<Material, RecordLossParameters> TrackOutLossParameters { get; set; }

        /// <summary>
        /// Dictionary of Each Material that wants to perform the Track Out With Bonus
        /// </summary>
        public Dictionary<Material, LossBonusAffectedQuantityCollection> TrackOutBonusParameters { get; set; }

        /// <summary>
        /// Method to execute the TrackOutMaterials Service
        /// </summary>
        public TrackOutMaterialsOutput TrackOutMaterialsSync()
        {
            // Loss and bonus settings are per material, held in two separate dictionaries keyed by
            // Material. A material may appear in either one, in both or in neither, and nothing
            // here checks them against Materials.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // The call blocks until the service returns the TrackOutMaterialsOutput or the proxy
            // throws; no result is cached here.
            return bo.TrackOutMaterials(this);
        }
    }
}
