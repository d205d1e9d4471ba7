/*
 * One feedback entry: its text, a message type and an untyped collection of related objects.
 */
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration;

public class FeedbackMessage
{
    public string Message { get; set; }

    public FeedbackMessageType MessageType { get; set; }

    public Collection<object> Objects { get; set; }
}
