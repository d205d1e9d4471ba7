using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the ScheduleScenarioMessage entity.
    /// </summary>
    public class ScheduleScenarioMessage : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets or sets the main state model state reason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the schedule scenario.
        /// </summary>
        public ScheduleScenario ScheduleScenario { get; set; }

        /// <summary>
        /// Gets or sets the message type.
        /// </summary>
        public ScheduleScenarioMessageType MessageType { get; set; }

        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        public ScheduleScenarioMessageCode Code { get; set; }

        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        public int? Order { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of ScheduleScenarioMessage objects.
    /// </summary>
    public class ScheduleScenarioMessageCollection : System.Collections.Generic.List<ScheduleScenarioMessage>
    {
    }
}
