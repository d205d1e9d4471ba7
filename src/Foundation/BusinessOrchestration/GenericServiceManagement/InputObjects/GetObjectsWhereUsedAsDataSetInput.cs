using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetObjectsWhereUsedAsDataSet.
    /// </summary>
    public class GetObjectsWhereUsedAsDataSetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the entities to load where used for.
        /// </summary>
        public Collection<object> Entities { get; set; }

        /// <summary>
        /// This operation will load all objects where used for the passed entity set.
        /// A where used on a parent will return the children where used that are associated to that parent but the parent where used,
        /// due to the object changeability and version.
        /// For example, if you are searching the where used for the object CustomOperationAssignment, you will get all the objects that have this operation defined,
        /// either as an entity level or as a user level,
        /// but not the CustomStationOperationAssignment, that is the parent as a result management the object is made.
        /// </summary>
        /// <returns>The result of Where Used objects</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetObjectsWhereUsedAsDataSetOutput GetObjectsWhereUsedAsDataSetSync()
        {
            // A fresh client per call. All entities in Entities are sent in a single request.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call is synchronous, and the input is passed as is.
            return proxy.GetObjectsWhereUsedAsDataSet(this);
        }
    }
}
