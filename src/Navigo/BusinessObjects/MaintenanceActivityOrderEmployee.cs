using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents MaintenanceActivityOrderEmployee
    /// </summary>
    public partial class MaintenanceActivityOrderEmployee : EntityRelation
    {
        /// <summary>
        /// Represents a SourceEntity of type MaintenanceActivityOrder
        /// </summary>
		public MaintenanceActivityOrder SourceEntity { get; set; }

        /// <summary>
        /// Represents a TargetEntity of type Employee
        /// </summary>
		public Employee TargetEntity { get; set; }

        /// <summary>
        /// Represents a Type of type MaintenanceActivityOrderEmployeeType
        /// </summary>
        public Nullable<MaintenanceActivityOrderEmployeeType> Type { get; set; }

        /// <summary>
        /// Represents a Certification of type Certification
        /// </summary>
		public Certification Certification { get; set; }

        /// <summary>
        /// Represents a Exclusive of type Boolean
        /// </summary>
        public Nullable<bool> Exclusive { get; set; }

        /// <summary>
        /// Represents a BeginDate of type DateTime
        /// </summary>
        public Nullable<DateTime> BeginDate { get; set; }

        /// <summary>
        /// Represents a EndDate of type DateTime
        /// </summary>
        public Nullable<DateTime> EndDate { get; set; }

        /// <summary>
        /// Represents a Duration of type Decimal
        /// </summary>
        public Nullable<decimal> Duration { get; set; }

        /// <summary>
        /// Represents a Cost of type Decimal
        /// </summary>
		public decimal Cost { get; set; }

    }

    /// <summary>
    /// Represents a collection of MaintenanceActivityOrderEmployee objects.
    /// </summary>
    public partial class MaintenanceActivityOrderEmployeeCollection : List<MaintenanceActivityOrderEmployee>
    {
        /// <summary>
        /// MaintenanceActivityOrderEmployeeCollection
        /// </summary>
        public MaintenanceActivityOrderEmployeeCollection()
        {
        }
    }
}
