namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="UpdateAreaRelationsOutput"/>.
    /// </summary>
    public class UpdateAreaRelationsInput : Foundation.BusinessOrchestration.BaseInput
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
        /// Executes <see cref="UpdateAreaRelationsOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="UpdateAreaRelationsOutput"/>.
        /// </returns>
        public UpdateAreaRelationsOutput UpdateAreaRelationsSync()
        {
            // A fresh AreaManagementClient is created per call. RelationCollection is not checked
            // here, so null and empty values reach the service as they are.
            var proxy = new AreaManagementClient();

            // The whole input object is the request. The caller waits for the reply, which is
            // returned as received.
            return proxy.UpdateAreaRelations(this);
        }
    }
}
