/*
 * Base for result objects: a plain message, a collection of feedback messages and a total row
 * count.
 */
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration;

public class BaseOutput
{
    public string Message { get; set; }

    public Collection<FeedbackMessage> FeedbackMessages { get; set; }

    public int TotalRows { get; set; }
}
