using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetObjectById.
    /// </summary>
    public class GetObjectByIdInput : BaseInput
    {
        /// <summary> 
        /// Gets or sets the Object type parameter
        /// </summary>
        public object Type { get; set; }

        /// <summary>
        ///  Gets or sets the id to load
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Gets or sets the number of levels to load with loaded relations
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets the DoNotThrowException parameter
        /// </summary>
        public bool DoNotThrowException { get; set; }

        /// <summary>
        /// Gets or sets the current context change set (when in a batch operation)
        /// </summary>
        public ChangeSet ContextChangeSet { get; set; }

        /// <summary>
        /// GetObjectById loads object by Id parameter
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetObjectByIdOutput GetObjectByIdSync()
        {
            // A fresh client per call. Id is a long that defaults to 0, and DoNotThrowException
            // defaults to false when not set.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call blocks until the object, or the service's response to a missing one,
            // returns.
            return proxy.GetObjectById(this);
        }
    }
}
