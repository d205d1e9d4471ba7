using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetObjectWhereUsedAsDataSet.
    /// </summary>
    public class GetObjectWhereUsedAsDataSetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the entity to load where used for.
        /// </summary>
        public object Entity { get; set; }

        /// <summary>
        /// This operation will load all objects where used for the passed entity.
        /// A where used on a parent will return the children where used that are associated to that parent but the parent where used,
        /// due to the object changeability and version.
        /// For example, if you are searching the where used for the object CustomOperationAssignment, you will get all the objects that have this operation defined,
        /// either as an entity level or as a user level,
        /// but not the CustomStationOperationAssignment, that is the parent as a result management the object is made.
        /// </summary>
        /// <returns>The result of Where Used objects</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetObjectWhereUsedAsDataSetOutput GetObjectWhereUsedAsDataSetSync()
        {
            // A new client per call. Only the one Entity is sent.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // This blocks until the where-used data set returns.
            return proxy.GetObjectWhereUsedAsDataSet(this);
        }
    }
}
