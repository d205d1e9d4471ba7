using Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects
{
    /// <summary>
    /// Represents an input for the GetKnownTypes operation.
    /// </summary>
    public class GetKnownTypesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the entityType.
        /// </summary>
        public string EntityType { get; set; }

        /// <summary>
        /// Method that Calls GetKnownTypes method of Proxy UtilitiesClient class.
        /// </summary>
        /// <returns>GetKnownTypesOutput</returns>
        public GetKnownTypesOutput GetKnownTypesSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.UtilitiesClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.UtilitiesClient();
            // EntityType is sent as a raw string, with null or empty unchecked. This blocks until
            // the reply.
            return proxy.GetKnownTypes(this);
        }
    }
}
