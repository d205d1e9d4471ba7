using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// GetStaticTypeOperations Input Object.
    /// </summary>
    public class GetStaticTypeOperationsInput : BaseInput
    {        
        /// <summary>
        /// Gets or sets The InstanceName of the staticType.
        /// </summary>
        public object ObjectInstance { get; set; }

        /// <summary>
        /// Gets or sets the an Operation collection to exclude.
        /// </summary>
        public List<Operation> OperationsToExclude { get; set; }

        /// <summary>
        /// This operation will return the operations that all static types have for the current operation and context. If no class name is passed as parameter, the current class static entity type operations.
        /// All the operations returned are based on context (when in a batch operation)
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetStaticTypeOperationsOutput GetStaticTypeOperationsSync()
        {
            // A new client per call. OperationsToExclude stays null unless it is assigned, and is
            // sent that way.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call waits for the operation list from the service.
            return proxy.GetStaticTypeOperations(this);
        }
    }
}
