namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using System.Collections.ObjectModel;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="LoadAreaRelationsOutput"/>.
    /// </summary>
    public class LoadAreaRelationsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the Area.
        /// </summary>
        /// <value>
        /// The Area.
        /// </value>
        public Area Area { get; set; }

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
        /// Executes <see cref="LoadAreaRelationsOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="LoadAreaRelationsOutput"/>.
        /// </returns>
        public LoadAreaRelationsOutput LoadAreaRelationsSync()
        {
            // A fresh AreaManagementClient is constructed per call. LevelsToLoad is an int that
            // defaults to zero when unset, and that zero is sent as is. RelationNames is not
            // checked here and may be null.
            var proxy = new AreaManagementClient();

            // The whole object is sent, so LevelsToLoad and RelationNames together decide what the
            // service loads. The call blocks and returns the output as received.
            return proxy.LoadAreaRelations(this);
        }
    }
}
