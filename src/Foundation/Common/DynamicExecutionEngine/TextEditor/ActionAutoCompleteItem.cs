namespace Torvonix.Foundation.Common.DynamicExecutionEngine.TextEditor
{
    /// <summary>
    /// Auto-complete suggestion for the code of an action in the text editor.
    /// </summary>
    public class ActionAutoCompleteItem
    {
    }
}
