namespace Torvonix.Foundation.Common.DynamicExecutionEngine.TextEditor
{
    /// <summary>
    /// Code fix proposed for the code of an action in the text editor.
    /// </summary>
    public class ActionFixItem
    {
    }
}
