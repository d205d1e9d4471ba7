using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of Approve.
    /// </summary>
    public class ApproveInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the object.
        /// </summary>
        public object Object { get; set; }

        /// <summary>
        /// Gets or sets the log object event parameters.
        /// </summary>
        public LogObjectEventParameters LogObjectEventParameters { get; set; }

        /// <summary>
        /// This operation stores an approval for the specified object.
        /// A new ServiceHistoryDetail record will be created for the current object, and a new ServiceHistoryDetailAttribute record will be created for the ApprovedBy attribute. Also, this
        /// operation will log an event to current object.
        /// </summary>
        /// <returns>The persisted ServiceHistoryDetail entity for the object</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.ApproveOutput ApproveSync()
        {
            // A fresh client is created for each approval, so successive calls share no proxy
            // instance.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // This input is sent exactly as it is at call time. An Object left null is passed
            // through unchanged, because nothing here checks it first.
            return proxy.Approve(this);
        }
    }
}
