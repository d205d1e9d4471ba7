namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.Helpers
{
    /// <summary>
    /// Carries one counter increase: the event name, the entity given as object, and optional
    /// primary and secondary increments left null when not supplied.
    /// </summary>
    public class IncreaseMaintenanceCountersObject
    {
        /// <summary>
        /// <para>Entity.</para>
        /// </summary>
        public object Entity { get; set; }

        /// <summary>
        /// <para>Event Name.</para>
        /// </summary>
        public string EventName { get; set; }

        /// <summary>
        /// <para>Primary Delta Quantity (increment).</para>
        /// </summary>
        public decimal? PrimaryDeltaQuantity { get; set; }

        /// <summary>
        /// <para>Secondary Delta Quantity (increment).</para>
        /// </summary>
        public decimal? SecondaryDeltaQuantity { get; set; }
    }
}
