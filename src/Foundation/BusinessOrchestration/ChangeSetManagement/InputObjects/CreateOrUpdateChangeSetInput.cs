namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the CreateOrUpdateChangeSet method from ChangeSetManagement BO.
    /// </summary>
    public class CreateOrUpdateChangeSetInput : BaseInput
    {
    }
}
