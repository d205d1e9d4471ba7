using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of LoadObjectsAttributes.
    /// </summary>
    public class LoadObjectsAttributesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the objects.
        /// </summary>
        public Collection<object> Objects { get; set; }

        /// <summary>
        /// Gets or sets the attributes.
        /// </summary>
        public Collection<string> Attributes { get; set; }

        /// <summary>
        /// This operation will load the attributes defined in the method's attribute object or in the method's attributes parameter, for a list of entity objects.
        /// If the entity is versionable and no version is informed, the latest version will be loaded, including versionable attributes.
        /// If the entity is versionable and a version is informed, the version will be loaded, including versionable attributes.
        /// If the entity is not versionable, only non-versionable attributes will be loaded.
        /// </summary>
        /// <returns>It will return the entity with different types of attributes and relations populated.</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.LoadObjectsAttributesOutput LoadObjectsAttributesSync()
        {
            // A fresh client per call. The same Attributes collection is applied to every entity
            // in Objects.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call blocks until the loaded objects return.
            return proxy.LoadObjectsAttributes(this);
        }
    }
}
