using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.OutputObjects
{
    /// <summary>
    /// Output for UpdateStateModelStateAttribute
    /// </summary>
    public class UpdateStateModelStateAttributeOutput : BaseOutput
    {
        /// <summary>
        /// StateModelStateAttribute
        /// </summary>
        public StateModelStateAttribute StateModelStateAttribute { get; set; }
    }
}
