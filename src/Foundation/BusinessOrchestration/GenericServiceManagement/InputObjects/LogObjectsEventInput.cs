using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of LogObjectsEvent.
    /// </summary>
    public class LogObjectsEventInput : BaseInput
    {
        /// <summary>
        /// Gets or sets  objects and log object event parameters.
        /// </summary>
        public Dictionary<object, LogObjectEventParameters> Objects { get; set; }

        /// <summary>
        /// Log an event for the objects. The log will be associated to the current entity and operation. The event will be logged only for the current version of the object, not for all versions.
        /// It will create a ServiceHistoryDetail, or a BatchServiceHistoryDetails if the event is performed inside a batch operation, that will use the ServiceHistory that was created to the current operation
        /// If the authentication is using a user account, the logged by user will be this user account.
        /// If the current authentication contains a Web API Key, the logged by user will be this key name.
        /// All execution user custom attributes, if informed, will be added to BusinessEntityExecutionContext custom attributes.
        /// Not supported by AsyncOperationDefinition, AsyncOperation, IntegrationBatch, AuditEntry, ServiceHistory and ExceptionHistory.
        /// Supported by all other classes.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.LogObjectsEventOutput LogObjectsEventSync()
        {
            // A fresh client is made per call. Each dictionary key carries its own
            // LogObjectEventParameters, so different objects can log different events in one
            // request.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The input goes out as is and the call waits for the reply. Whether an unsupported
            // entity type is accepted is decided by the service, not by this method.
            return proxy.LogObjectsEvent(this);
        }
    }
}
