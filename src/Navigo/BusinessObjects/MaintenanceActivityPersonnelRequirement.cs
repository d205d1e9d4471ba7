using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents MaintenanceActivityPersonnelRequirement
    /// </summary>
    public partial class MaintenanceActivityPersonnelRequirement : EntityRelation
    {
        /// <summary>
        /// Represents a SourceEntity of type MaintenanceActivity
        /// </summary>
		public MaintenanceActivity SourceEntity { get; set; }

        /// <summary>
        /// Represents a TargetEntity of type Certification
        /// </summary>
		public Certification TargetEntity { get; set; }

        /// <summary>
        /// Represents a Exclusive of type Boolean
        /// </summary>
        public Nullable<bool> Exclusive { get; set; }

        /// <summary>
        /// Represents a Quantity of type Int32
        /// </summary>
        public Nullable<int> Quantity { get; set; }

        /// <summary>
        /// Represents a Allocation of type Decimal
        /// </summary>
        public Nullable<decimal> Allocation { get; set; }

    }

    /// <summary>
    /// Represents a collection of MaintenanceActivityPersonnelRequirement objects.
    /// </summary>
    public partial class MaintenanceActivityPersonnelRequirementCollection : List<MaintenanceActivityPersonnelRequirement>
    {
        /// <summary>
        /// MaintenanceActivityPersonnelRequirementCollection
        /// </summary>
        public MaintenanceActivityPersonnelRequirementCollection()
        {
        }
    }
}
