using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetObjectsByPath.
    /// </summary>
    public class GetObjectsByPathInput : BaseInput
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
        /// Gets or sets the level of relations to bring.
        /// </summary>
        public int LevelsToLoad { get; set; }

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
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetObjectsByPathOutput GetObjectsByPathSync()
        {
            // Each call uses its own client. It shares the path parameters of the data set
            // variant, but adds LevelsToLoad, which defaults to 0.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // This blocks until the loaded objects return.
            return proxy.GetObjectsByPath(this);
        }
    }
}
