/*
 * Queries scalar types by a FilterCollection from the query-object model. The Sync method sends
 * this input through the entity-type-management client and returns the client's output.
 */
using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// GetScalarTypesByFilter Input
    /// </summary>
    public class GetScalarTypesByFilterInput : BaseInput
    {
        /// <summary>
        /// Filter for Scalar Type
        /// </summary>
        public FilterCollection Filter { get; set; }

        /// <summary>
        /// GetScalarTypesByFilter Sync
        /// </summary>
        /// <returns>GetScalarTypesByFilter Output</returns>
        public OutputObjects.GetScalarTypesByFilterOutput GetScalarTypesByFilterSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // The filter is passed on as the caller built it and is not validated here.
            return businessEntity.GetScalarTypesByFilter(this);
        }
    }
}
