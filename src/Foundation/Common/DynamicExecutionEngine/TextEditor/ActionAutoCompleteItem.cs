namespace Torvonix.Foundation.Common.DynamicExecutionEngine.TextEditor
{
    /// <summary>
    /// 
    /// </summary>
    public class ActionAutoCompleteItem
    {
    }
}
