namespace Torvonix.Foundation.Common.DynamicExecutionEngine.TextEditor
{
    /// <summary>
    /// Description of a type looked up from the code of an action in the text editor.
    /// </summary>
    public class TypeLookupItem
    {
    }
}
