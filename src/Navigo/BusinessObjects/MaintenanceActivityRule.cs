using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents MaintenanceActivityRule
    /// </summary>
    public partial class MaintenanceActivityRule : EntityRelation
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
        /// Represents a SourceEntity of type MaintenanceActivity
        /// </summary>
		public MaintenanceActivity SourceEntity { get; set; }

        /// <summary>
        /// Represents a TargetEntity of type Torvonix.Foundation.BusinessObjects.Rule
        /// </summary>
		public Torvonix.Foundation.BusinessObjects.Rule TargetEntity { get; set; }

    }

    /// <summary>
    /// Represents a collection of MaintenanceActivityRule objects.
    /// </summary>
    public partial class MaintenanceActivityRuleCollection : List<MaintenanceActivityRule>
    {
        /// <summary>
        /// MaintenanceActivityRuleCollection
        /// </summary>
        public MaintenanceActivityRuleCollection()
        {
        }
    }
}
