namespace Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects
{
    /// <summary>
    /// Represents an output for the CreateEntityTypeInstance operation.
    /// </summary>
    public class CreateEntityTypeInstanceOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the instance.
        /// </summary>
        public System.Object Instance { get; set; }
    }
}
