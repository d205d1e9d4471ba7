namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using System.Collections.ObjectModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// LoadServiceRelationsInput orchestration input
    /// </summary>
    public class LoadServiceRelationsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the service
        /// </summary>
        public Service Service { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether it is source
        /// </summary>
        public bool IsSource { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether it is target
        /// </summary>
        public bool IsTarget { get; set; }

        /// <summary>
        /// Gets or sets the relation type name collection
        /// </summary>
        public Collection<string> RelationTypeNames { get; set; }

        /// <summary>
        /// Gets or sets the related entity types
        /// </summary>
        public EntityTypeCollection RelatedEntityTypes { get; set; }

        /// <summary>
        /// Gets or sets the related entities
        /// </summary>
        public EntityCollection RelatedEntities { get; set; }

        /// <summary>
        /// Gets or sets the levels to load
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Executes the synchronous orchestration to load service relations
        /// </summary>
        /// <returns>LoadServiceRelationsOutput</returns>
        public LoadServiceRelationsOutput LoadServiceRelationsSync()
        {
            // A fresh client is built per call, so the filter settings on this input are the only
            // state sent.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // IsSource, IsTarget, RelationTypeNames, RelatedEntityTypes, RelatedEntities and
            // LevelsToLoad all travel unchanged with Service; the booleans and LevelsToLoad
            // default to false and zero when left unset, and the call blocks until the output
            // returns.
            return dispatchManagementClient.LoadServiceRelations(this);
        }

        #endregion
    }
}
