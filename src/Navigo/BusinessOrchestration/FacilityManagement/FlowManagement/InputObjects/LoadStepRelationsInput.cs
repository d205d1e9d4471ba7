using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Class LoadStepRelationsInput.
    /// </summary>
    public class LoadStepRelationsInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// The relation names
        /// </summary>
        public Collection<string> RelationNames { get; set; }

        /// <summary>
        /// The levels of the related entity etc for which to load data
        /// </summary>
        public int LevelsToLoad { get; set; }
        
        /// <summary>
        /// LoadStepRelations Sync Method.
        /// </summary>
        /// <returns>LoadStepRelationsOutput</returns>
        public LoadStepRelationsOutput LoadStepRelationsSync()
        {
            // Each call makes its own client and blocks until the answer comes back. LevelsToLoad
            // is an int, so when it is never set it goes out as zero. RelationNames and Step are
            // sent as they are, with no check on this side. Any limit or meaning of the depth is
            // decided by the service.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.LoadStepRelations(this);
        }

    }
}
