namespace Torvonix.Foundation.Common.DynamicExecutionEngine
{
    /// <summary>
    /// Input parameter that an action group hands to its actions.
    /// </summary>
    public class InputParameter
    {
    }
}
