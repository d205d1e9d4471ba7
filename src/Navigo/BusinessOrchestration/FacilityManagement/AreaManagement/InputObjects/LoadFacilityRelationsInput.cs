namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using System.Collections.ObjectModel;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="LoadFacilityRelationsOutput"/>.
    /// </summary>
    public class LoadFacilityRelationsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        /// <value>
        /// The facility.
        /// </value>
        public Facility Facility { get; set; }

        /// <summary>
        /// Gets or sets the relation names.
        /// </summary>
        /// <value>
        /// The relation names.
        /// </value>
        public Collection<string> RelationNames { get; set; }

        /// <summary>
        /// Gets or sets the levels to load.
        /// </summary>
        /// <value>
        /// The levels to load.
        /// </value>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Executes <see cref="LoadFacilityRelationsOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="LoadFacilityRelationsOutput"/>.
        /// </returns>
        public LoadFacilityRelationsOutput LoadFacilityRelationsSync()
        {
            // Each call constructs a new AreaManagementClient. LevelsToLoad is an int that
            // defaults to zero when unset, and that zero is sent as is. RelationNames may also be
            // null, since nothing checks it here.
            var proxy = new AreaManagementClient();

            // The whole object is sent, so LevelsToLoad and RelationNames together decide what the
            // service loads. The call blocks until the reply arrives and returns the output
            // unchanged.
            return proxy.LoadFacilityRelations(this);
        }
    }
}
