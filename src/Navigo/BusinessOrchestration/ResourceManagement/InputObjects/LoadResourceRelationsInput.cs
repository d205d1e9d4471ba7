using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using System.Collections.ObjectModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.LoadResourceRelations"/> class
    /// </summary>
    public class LoadResourceRelationsInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is source.
        /// </summary>
        public bool IsSource { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is target.
        /// </summary>
        public bool IsTarget { get; set; }

        /// <summary>
        /// Gets or sets relation type names
        /// </summary>
        public Collection<string> RelationTypeNames { get; set; }

        /// <summary>
        /// Gets or sets related entity types
        /// </summary>
        public EntityTypeCollection RelatedEntityTypes { get; set; }

        /// <summary>
        /// Gets or sets related entities
        /// </summary>
        public EntityCollection RelatedEntities { get; set; }

        /// <summary>
        /// Gets or sets the levels to load (only for recursive search)
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Loads the relations for a resource.
        /// </summary>
        /// <returns></returns>
        public LoadResourceRelationsOutput LoadResourceRelationsSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // IsSource and IsTarget are plain bools, so both always go out, and leaving them unset
            // sends false for each. The name, type and entity filters are sent as given, null
            // included, and LevelsToLoad applies only to a recursive search.
            return client.LoadResourceRelations(this);
        }
    }
}
