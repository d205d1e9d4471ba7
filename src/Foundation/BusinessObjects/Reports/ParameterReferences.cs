/*
 * Report parameter value types with implicit numbering, Boolean being zero.
 */
namespace Torvonix.Foundation.BusinessObjects.Reports
{
    public enum ParameterReferences
    {
        Boolean,
        DateTime,
        Integer,
        Float,
        String
    }
}
