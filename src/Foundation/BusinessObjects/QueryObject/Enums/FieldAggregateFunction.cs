/*
 * Aggregate functions for a field; NoFunction is zero, so fields default to no aggregation.
 */
namespace Torvonix.Foundation.BusinessObjects.QueryObject.Enums
{
    public enum FieldAggregateFunction
    {
        NoFunction = 0,
        AVG = 1,
        COUNT = 2,
        MAX = 3,
        MIN = 4,
        STDEV = 5,
        SUM = 6,
        VAR = 7
    }
}
