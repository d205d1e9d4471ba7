using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetObjectsForUserAsDataSet.
    /// </summary>
    public class GetObjectsForUserAsDataSetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Type of object parameter.
        /// </summary>
        public object Type { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to only check privilege on owned instances for this type.
        /// </summary>
        public bool IncludePrivate { get; set; }

        /// <summary>
        /// Gets or sets the additional filters.
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// This operation will return the object user privileges, for example, ReadOwnedInstances.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetObjectsForUserAsDataSetOutput GetObjectsForUserAsDataSetSync()
        {
            // A fresh client per call. IncludePrivate defaults to false and Filters to null.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call waits for the data set.
            return proxy.GetObjectsForUserAsDataSet(this);
        }
    }
}
