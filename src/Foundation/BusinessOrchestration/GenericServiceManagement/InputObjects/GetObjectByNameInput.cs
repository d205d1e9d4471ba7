using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetObjectByName.
    /// </summary>
    public class GetObjectByNameInput : BaseInput
    {
        /// <summary> 
        /// Gets or sets the Object type parameter
        /// </summary>
        public object Type { get; set; }

        /// <summary>
        ///   Gets or sets the name to load
        ///   if it does not informed will throw an exception.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///  Gets or sets the version of the instance
        /// </summary>
        public int Version { get; set; }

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
        ///  This operation will load an Entity using the specified filters or version if informed.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetObjectByNameOutput GetObjectByNameSync()
        {
            // A new client per call. Version is an int that defaults to 0 when unassigned, and it
            // is sent that way.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call is synchronous. An empty or null Name is passed to the service unchanged.
            return proxy.GetObjectByName(this);
        }
    }
}
