namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="RemoveFacilityRelationsOutput"/>.
    /// </summary>
    public class RemoveFacilityRelationsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        /// <value>
        /// The facility.
        /// </value>
        public Facility Facility { get; set; }

        /// <summary>
        /// Gets or sets the relations.
        /// </summary>
        /// <value>
        /// The relations.
        /// </value>
        public EntityRelationCollection Relations { get; set; }

        /// <summary>
        /// Executes <see cref="RemoveFacilityRelationsOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="RemoveFacilityRelationsOutput"/>.
        /// </returns>
        public RemoveFacilityRelationsOutput RemoveFacilityRelationsSync()
        {
            // Each call builds its own AreaManagementClient. Relations are passed as given, and
            // nothing here removes duplicates or rejects an empty collection.
            var proxy = new AreaManagementClient();

            // This instance is sent as a whole to the service. The caller blocks until the reply
            // arrives, which is returned without changes.
            return proxy.RemoveFacilityRelations(this);
        }
    }
}
