/*
 * Pairs a comparison operator with a value to test a field against.
 */
namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    public class FieldDisplayStyleCondition
    {
        public Common.FieldOperator Operator { get; set; }
        public object Value { get; set; }
    }
}
