using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents MaintenanceActivityOrderPartMaterial
    /// </summary>
    public partial class MaintenanceActivityOrderPartMaterial : EntityInstance
    {
        /// <summary>
        /// Represents a MaintenanceActivityOrderPart of type MaintenanceActivityOrderPart
        /// </summary>
		public MaintenanceActivityOrderPart MaintenanceActivityOrderPart { get; set; }

        /// <summary>
        /// Represents a Material of type Material
        /// </summary>
		public Material Material { get; set; }

        /// <summary>
        /// Represents a Quantity of type Decimal
        /// </summary>
        public Nullable<decimal> Quantity { get; set; }

    }

    /// <summary>
    /// Represents a collection of MaintenanceActivityOrderPartMaterial objects.
    /// </summary>
    public partial class MaintenanceActivityOrderPartMaterialCollection : List<MaintenanceActivityOrderPartMaterial>
    {
        /// <summary>
        /// MaintenanceActivityOrderPartMaterialCollection
        /// </summary>
        public MaintenanceActivityOrderPartMaterialCollection()
        {
        }
    }
}
