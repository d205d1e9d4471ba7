using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of LogObjectEvent.
    /// </summary>
    public class LogObjectEventInput : BaseInput
    {
        /// <summary>
        /// Gets or sets object parameter.
        /// </summary>
        public object Object { get; set; }

        /// <summary>
        /// Gets or sets log object event parameters.
        /// </summary>
        public LogObjectEventParameters LogObjectEventParameters { get; set; }

        /// <summary>
        /// Logs an event for the object. The log will be associated to the current entity and operation. The event will be logged only for the current version of the object,
        /// not for all versions.
        /// It will create a ServiceHistoryDetail, or a BatchServiceHistoryDetails if the event is performed inside a batch operation, that will use the ServiceHistory that was created to the current operation
        /// If the authentication is using a user account, the logged by user will be this user account.
        /// If the current authentication contains a Web API Key, the logged by user will be this key name.
        /// All execution user custom attributes, if informed, will be added to BusinessEntityExecutionContext custom attributes.
        /// </summary>
        /// <returns>The persisted ServiceHistoryDetail entity object, or the persisted BatchServiceHistoryDetails collection entity object</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.LogObjectEventOutput LogObjectEventSync()
        {
            // A new client is built on every call, so no channel state carries over between calls.
            // The Object and LogObjectEventParameters set on this instance beforehand are what the
            // request carries.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The whole input object is passed as the request, and the call blocks until the
            // service replies. Any failure from the proxy reaches the caller, because nothing here
            // catches it.
            return proxy.LogObjectEvent(this);
        }
    }
}
