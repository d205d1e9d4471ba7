using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of BatchExecute.
    /// </summary>
    public class BatchExecuteInput : BaseInput
    {
        /// <summary>
        /// Gets or sets inputs.
        /// </summary>
        public Collection<object> Inputs { get; set; }

        /// <summary>
        /// This operation allows to execute a batch (set) of operations in one transaction. It will create an instance of BatchServiceHistory entity that will be referenced by all ServiceHistoryDetails children instances.
        /// If informed, the batch service history will be populated with the userCustomAttributes parameter.
        /// Notes:
        /// - It will execute the operations based on the sequence to execute. Every input object must have the SequenceToExecute param, that will be a number.
        /// - This service only accepts POST methods for services without [PublicOperation], so it will not work on our browsers.
        /// </summary>
        /// <returns>The result (Output object) of each executed input object.</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.BatchExecuteOutput BatchExecuteSync()
        {
            // Each call uses its own client. Inputs holds other input objects as plain objects, so
            // their types are not checked here at compile time.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The whole batch goes out in one synchronous request, and its order of execution is
            // not set by the order of the collection here.
            return proxy.BatchExecute(this);
        }
    }
}
