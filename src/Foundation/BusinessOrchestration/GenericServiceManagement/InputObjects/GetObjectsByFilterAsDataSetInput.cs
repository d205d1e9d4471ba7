using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetObjectsByFilterAsDataSet.
    /// </summary>
    public class GetObjectsByFilterAsDataSetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Type parameter.
        /// </summary>
        public object Type { get; set; }

        /// <summary>
        /// Gets or sets the Filter parameter.
        /// </summary>
        public FilterCollection Filter { get; set; }

        /// <summary>
        /// This operation will load all object instances of type that match the filter informed.
        /// ContextChangeSet will be used when executing the search on the filter, to retrieve versionable attribute filters for that change set or date.
        /// The result will be OutputObject with the dataset.
        /// </summary>
        /// <returns>The found objects.</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetObjectsByFilterAsDataSetOutput GetObjectsByFilterAsDataSetSync()
        {
            // A fresh client per call. This input carries no ContextChangeSet or LevelsToLoad,
            // only Type and Filter.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call waits for the data set result.
            return proxy.GetObjectsByFilterAsDataSet(this);
        }
    }
}
