using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetObjectOperationHistoryDetailsAsDataSet.
    /// </summary>
    public class GetObjectOperationHistoryDetailsAsDataSetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the object instance to load detail information.
        /// </summary>
        public object ObjectInstance { get; set; }

        /// <summary>
        /// Gets or sets the service History Id parameter.
        /// </summary>
        public long ServiceHistoryId { get; set; }

        /// <summary>
        /// Gets or sets the operation sequence parameter.
        /// </summary>
        public long OperationSequence { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to brings native details.
        /// </summary>
        public bool GetNativeDetails { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to brings attributes details.
        /// </summary>
        public bool GetAttributeDetails { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to brings StateModel details.
        /// </summary>
        public bool GetStateModelDetails { get; set; }

        /// <summary>
        ///  This operation will load the operation Details (Native, Attributes and StateModels) based on the Service Operation ID.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetObjectOperationHistoryDetailsAsDataSetOutput GetObjectOperationHistoryDetailsAsDataSetSync()
        {
            // A fresh client per call. The three Get flags all default to false, so each detail
            // kind must be switched on explicitly.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // OperationSequence is a long that defaults to 0. The call waits for the reply.
            return proxy.GetObjectOperationHistoryDetailsAsDataSet(this);
        }
    }
}
