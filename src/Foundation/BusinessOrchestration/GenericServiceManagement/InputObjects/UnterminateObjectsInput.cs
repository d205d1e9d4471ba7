using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of UnterminateObjects.
    /// </summary>
    public class UnterminateObjectsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets objects to unterminate.
        /// </summary>
        public Dictionary<object, Dictionary<string, object>> Objects { get; set; }

        /// <summary>
        /// Gets or sets the change set.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Unterminates a list of objects. It will validade if the operation will be successful for all objects, removing from the list the ones that can not be unterminated.
        /// </summary>
        /// <returns>Object Type to unterminate</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.UnterminateObjectsOutput UnterminateObjectsSync()
        {
            // A fresh client is created per call. Each object key maps to its own name-to-value
            // dictionary, and one ChangeSet applies to all of them.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call blocks until the reply, and the input is passed as is.
            return proxy.UnterminateObjects(this);
        }
    }
}
