using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents MaintenanceActivityOrderRule
    /// </summary>
    public partial class MaintenanceActivityOrderRule : EntityRelation
    {
        /// <summary>
        /// Represents a EventType of type MaintenanceEventType
        /// </summary>
        public Nullable<MaintenanceEventType> EventType { get; set; }

        /// <summary>
        /// Represents a Order of type Int32
        /// </summary>
        public Nullable<int> Order { get; set; }

        /// <summary>
        /// Represents a SourceEntity of type MaintenanceActivityOrder
        /// </summary>
		public MaintenanceActivityOrder SourceEntity { get; set; }

        /// <summary>
        /// Represents a TargetEntity of type Torvonix.Foundation.BusinessObjects.Rule
        /// </summary>
		public Torvonix.Foundation.BusinessObjects.Rule TargetEntity { get; set; }

    }

    /// <summary>
    /// Represents a collection of MaintenanceActivityOrderRule objects.
    /// </summary>
    public partial class MaintenanceActivityOrderRuleCollection : List<MaintenanceActivityOrderRule>
    {
        /// <summary>
        /// MaintenanceActivityOrderRuleCollection
        /// </summary>
        public MaintenanceActivityOrderRuleCollection()
        {
        }
    }
}
