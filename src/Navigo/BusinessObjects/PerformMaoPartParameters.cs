using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    //Class that represents the input parameters of the performMaoPart service
    #region PerformMaoPartParameters
    /// <summary>
    /// Service PerformMaoPart Input Parameters
    /// </summary>
    public class PerformMaoPartParameters
    {
        //Maintenance Activity Order Part
        /// <summary>
        /// Gets or sets the maintenance activity order part
        /// </summary>
        public EntityRelation MaintenanceActivityOrderPart { get; set; }

        //Collection of materials and respective quantities
        /// <summary>
        /// Gets or sets a collection of materials and respective quantities
        /// </summary>
        public MaintenanceActivityOrderPartMaterialCollection MaterialsQuantitiesToBeConsumed { get; set; }

        //Quantity
        /// <summary>
        /// Gets or sets the quantity of performed maintenance activity order parts
        /// </summary>
        public decimal? Quantity { get; set; }
    }
    #endregion
}
