namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="AddAreaRelationsOutput"/>.
    /// </summary>
    public class AddAreaRelationsInput : Foundation.BusinessOrchestration.BaseInput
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
        /// Executes <see cref="AddAreaRelationsOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="AddAreaRelationsOutput"/>.
        /// </returns>
        public AddAreaRelationsOutput AddAreaRelationsSync()
        {
            // A new AreaManagementClient is made per call. The area relation property is named
            // RelationCollection, not Relations as on the facility inputs. It is sent without any
            // check.
            var proxy = new AreaManagementClient();

            // The input object is the request, so the property name above is what the service
            // receives. The reply is returned unchanged.
            return proxy.AddAreaRelations(this);
        }
    }
}
