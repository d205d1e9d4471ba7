namespace Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects
{
    /// <summary>
    /// Represents an output for the SendMail operation.
    /// </summary>
    public class SendMailOutput : BaseOutput
    {
    }
}
