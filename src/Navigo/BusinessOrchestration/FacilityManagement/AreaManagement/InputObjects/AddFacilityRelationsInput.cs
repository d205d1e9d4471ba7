namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="AddFacilityRelationsOutput"/>.
    /// </summary>
    public class AddFacilityRelationsInput : Foundation.BusinessOrchestration.BaseInput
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
        /// Executes <see cref="AddFacilityRelationsOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="AddFacilityRelationsOutput"/>.
        /// </returns>
        public AddFacilityRelationsOutput AddFacilityRelationsSync()
        {
            // A new AreaManagementClient is created for this call only. Facility and Relations are
            // not checked here, so a null or empty relation collection goes to the service
            // unchanged.
            var proxy = new AreaManagementClient();

            // The input object is the request. The method is synchronous and returns the service
            // output as received.
            return proxy.AddFacilityRelations(this);
        }
    }
}
