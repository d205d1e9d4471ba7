/*
 * Sets out a relation query and passes it to ContainerManagementClient.LoadContainerRelations. The
 * query holds one Container, two booleans IsSource and IsTarget, optional lists of relation type
 * names, related entity types and related entities, and a LevelsToLoad depth. Both booleans start
 * false, LevelsToLoad starts at 0 and the three collections start as null. The class does not
 * combine or check these values.
 */
namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects
{
    using System.Collections.ObjectModel;
    using System.ServiceModel;
    using Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects;
    using Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.Common.Base;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Proxy.LightweightBusinessObjects;
    /// <summary>
    /// LoadContainerRelations input object
    /// </summary>
    public class LoadContainerRelationsInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// IsSource
        /// </summary>
        public bool IsSource { get; set; }

        /// <summary>
        /// IsTarget
        /// </summary>
        public bool IsTarget { get; set; }

        /// <summary>
        /// RelationTypeNames
        /// </summary>
        public Collection<string> RelationTypeNames { get; set; }

        /// <summary>
        /// RelatedEntityTypes
        /// </summary>
        public EntityTypeCollection RelatedEntityTypes { get; set; }

        /// <summary>
        /// RelatedEntities
        /// </summary>
        public EntityCollection RelatedEntities { get; set; }

        /// <summary>
        /// LevelsToLoad
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// LoadContainerRelations
        /// </summary>
        public LoadContainerRelationsOutput LoadContainerRelationsSync()
        {
            // A new client is made for each request, and none is kept between calls.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // The whole query object is the argument, so every filter travels with it. The
            // LoadContainerRelationsOutput is returned without further processing.
            return containerManagementClient.LoadContainerRelations(this);
        }

    }
}
