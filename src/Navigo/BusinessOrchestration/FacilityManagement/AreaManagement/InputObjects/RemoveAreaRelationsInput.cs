namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="RemoveAreaRelationsOutput"/>.
    /// </summary>
    public class RemoveAreaRelationsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the Area.
        /// </summary>
        /// <value>
        /// The Area.
        /// </value>
        public Area Area { get; set; }

        /// <summary>
        /// Gets or sets the relation collection.
        /// </summary>
        /// <value>
        /// The relation collection.
        /// </value>
        public EntityRelationCollection RelationCollection { get; set; }

        /// <summary>
        /// Executes <see cref="RemoveAreaRelationsOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="RemoveAreaRelationsOutput"/>.
        /// </returns>
        public RemoveAreaRelationsOutput RemoveAreaRelationsSync()
        {
            // Each call builds its own AreaManagementClient. RelationCollection is passed as
            // given, and nothing here removes duplicates or rejects an empty collection.
            var proxy = new AreaManagementClient();

            // This instance is sent as the request. The call blocks until the reply arrives and
            // returns the output unchanged.
            return proxy.RemoveAreaRelations(this);
        }
    }
}
