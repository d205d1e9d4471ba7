using System.ServiceModel;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input object for the load step attributes orchestration
    /// </summary>
    public class LoadStepAttributesInput : BaseInput
    {
        /// <summary>
        /// Step object
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// array of attribute names.
        /// </summary>
        public System.Collections.ObjectModel.Collection<string> AttributeNames { get; set; }

        /// <summary>
        /// Invokes the load step attributes orchestration synchronously.
        /// Return value is LoadStepAttributesOutput.
        /// </summary>
        public LoadStepAttributesOutput LoadStepAttributesSync()
        {
            // A new client per call.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // AttributeNames uses the fully qualified Collection type because
            // System.Collections.ObjectModel is not imported in this file. The names travel with
            // the Step in one request.
            return client.LoadStepAttributes(this);
        }
    }
}
