namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input class for <see cref="UpdateFacilityRelationsOutput"/>.
    /// </summary>
    public class UpdateFacilityRelationsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        /// <value>
        /// The facility.
        /// </value>
        public Facility Facility { get; set; }

        /// <summary>
        /// Gets or sets the relation collection.
        /// </summary>
        /// <value>
        /// The relation collection.
        /// </value>
        public EntityRelationCollection RelationCollection { get; set; }

        /// <summary>
        /// Executes <see cref="UpdateFacilityRelationsOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="UpdateFacilityRelationsOutput"/>.
        /// </returns>
        public UpdateFacilityRelationsOutput UpdateFacilityRelationsSync()
        {
            // A fresh AreaManagementClient is made per call. The relation collection here is named
            // RelationCollection, not Relations as in the add and remove inputs. It is not
            // checked, so null is sent as is.
            var proxy = new AreaManagementClient();

            // The input object is the request, so the property name above is what the service
            // receives. The call blocks and returns the output unchanged.
            return proxy.UpdateFacilityRelations(this);
        }
    }
}
