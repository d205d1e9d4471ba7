using Torvonix.Foundation.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents MaintenanceActivityOrderTorvonixTimer
    /// </summary>
    public partial class MaintenanceActivityOrderTorvonixTimer : EntityRelation
    {
        /// <summary>
        /// Represents a SourceEntity of type MaintenanceActivityOrder
        /// </summary>
		public MaintenanceActivityOrder SourceEntity { get; set; }

        /// <summary>
        /// Represents a TargetEntity of type Torvonix.Foundation.BusinessObjects.TorvonixTimer
        /// </summary>
		public Torvonix.Foundation.BusinessObjects.TorvonixTimer TargetEntity { get; set; }

    }

    /// <summary>
    /// Represents a collection of MaintenanceActivityOrderTorvonixTimer objects.
    /// </summary>
    public partial class MaintenanceActivityOrderTorvonixTimerCollection : List<MaintenanceActivityOrderTorvonixTimer>
    {
        /// <summary>
        /// MaintenanceActivityOrderTorvonixTimerCollection
        /// </summary>
        public MaintenanceActivityOrderTorvonixTimerCollection()
        {
        }
    }
}
