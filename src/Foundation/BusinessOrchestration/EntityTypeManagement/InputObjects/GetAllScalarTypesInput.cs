/*
 * Requests all scalar types through the entity-type-management client, carrying a dictionary of
 * long keys to long values along with the request.
 */
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// GetAllScalarTypes Input
    /// </summary>
    public class GetAllScalarTypesInput : BaseInput
    {
        /// <summary>
        /// Scalar Types Dictionary
        /// </summary>
        public Dictionary<long, long> ScalarTypesDictionary { get; set; }

        /// <summary>
        /// GetAllScalarTypes Sync
        /// </summary>
        /// <returns>GetAllScalarTypes Output</returns>
        public OutputObjects.GetAllScalarTypesOutput GetAllScalarTypesSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // The dictionary is sent as set. This input neither fills nor reads it, and a null is
            // passed through unchanged.
            return businessEntity.GetAllScalarTypes(this);
        }
    }
}
