namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Represents the type of a flow parameter
    /// </summary>
    public enum StateModelFlowParameterType { String = 0, Long = 1, Decimal = 2, DateTime = 3, Boolean = 4, Comment = 5 }
}
