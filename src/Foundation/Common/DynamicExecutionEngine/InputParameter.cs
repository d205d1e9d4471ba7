namespace Torvonix.Foundation.Common.DynamicExecutionEngine
{
    /// <summary>
    /// 
    /// </summary>
    public class InputParameter
    {
    }
}
