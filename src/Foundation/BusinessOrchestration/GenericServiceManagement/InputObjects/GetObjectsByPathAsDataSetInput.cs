using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetObjectsByPathAsDataSet.
    /// </summary>
    public class GetObjectsByPathAsDataSetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Type parameter.
        /// </summary>
        public object Type { get; set; }

        /// <summary>
        /// Gets or sets the Filter parameter, that are additional filters to use when loading data.
        /// </summary>        
        public FilterCollection Filter { get; set; }

        /// <summary>
        /// Gets or sets the string path that represents the location of the object.
        /// </summary>        
        public string Path { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to include objects in sub folders.
        /// </summary>
        public bool IncludeObjectsInSubFolders { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to include objects with private permissions.
        /// </summary>
        public bool IncludeAllPrivate { get; set; }

        /// <summary>
        /// This operation will load all objects, instances of a certain type,
        /// that are on the informed path or in sub-paths of that path, if requested.
        /// This operation will use the ReadInstance Privilege for the type the user is loading.
        /// Optionally it will also return instances with Private permission with active user as owner,
        /// that are informed in a paramter, if applicable.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetObjectsByPathAsDataSetOutput GetObjectsByPathAsDataSetSync()
        {
            // A new client per call. IncludeObjectsInSubFolders and IncludeAllPrivate both default
            // to false, so sub-paths and private instances are left out unless requested.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call is synchronous. A null Path is passed through unchanged.
            return proxy.GetObjectsByPathAsDataSet(this);
        }
    }
}
