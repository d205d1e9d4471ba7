using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// Represents the business input information to GetProtocolInstancesAsDataSet.
    /// </summary>
    public class GetProtocolInstancesAsDataSetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the filter collection.
        /// </summary>
        /// <value>The filter collection.</value>
        public FilterCollection FilterCollection { get; set; }

        /// <summary>
        /// Processes the GetProtocolInstancesAsDataSet operation synchronously.
        /// </summary>
        /// <returns>
        /// The result of the operation.
        /// </returns>
        public GetProtocolInstancesAsDataSetOutput GetProtocolInstancesAsDataSetSync()
        {
            // A new client is built on every call, so no client state carries over between calls.
            // The call blocks until the service answers.
            ExceptionManagementClient bo = new ExceptionManagementClient();
            // FilterCollection is passed as it stands. It is not checked or defaulted here, so a
            // null collection goes to the client unchanged.
            return bo.GetProtocolInstancesAsDataSet(this);
        }
    }
}
