using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects
{
    /// <summary>
    /// Represents an input for the CreateEntityTypeInstance operation.
    /// </summary>
    public class CreateEntityTypeInstanceInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the entityType.
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsVersion.
        /// </summary>
        public bool IsVersion { get; set; }

        /// <summary>
        /// Method that Calls CreateEntityTypeInstance method of Proxy UtilitiesClient class.
        /// </summary>
        /// <returns>CreateEntityTypeInstanceOutput</returns>
        public CreateEntityTypeInstanceOutput CreateEntityTypeInstanceSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.UtilitiesClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.UtilitiesClient();
            // IsVersion is a plain bool, so it is sent as false unless the caller sets it.
            // EntityType is not checked for null. This blocks until the reply.
            return proxy.CreateEntityTypeInstance(this);
        }
    }
}
