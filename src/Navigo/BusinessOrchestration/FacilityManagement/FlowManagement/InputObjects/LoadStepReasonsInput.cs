using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Class LoadStepReasonsInput.
    /// </summary>
    public class LoadStepReasonsInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// The levels of the related entity etc for which to load data
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// The reason type
        /// </summary>
        public ReasonType? ReasonType { get; set; }
        
        /// <summary>
        /// LoadStepReasons Sync Method.
        /// </summary>
        /// <returns>LoadStepReasonsOutput</returns>
        public LoadStepReasonsOutput LoadStepReasonsSync()
        {
            // A fresh client is created for each call. ReasonType is nullable, so when it is left
            // unset it goes out as null rather than as any particular reason type, and the service
            // decides what that means. LevelsToLoad defaults to zero when it is never set. Step is
            // sent unchecked.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.LoadStepReasons(this);
        }

    }
}
