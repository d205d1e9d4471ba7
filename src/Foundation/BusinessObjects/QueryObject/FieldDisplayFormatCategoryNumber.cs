using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    /// <summary>
    /// Class that models a Field Display Format Number Category present in a Query object (e.g. QueryObject)
    /// </summary>
    public class FieldDisplayFormatCategoryNumber : FieldDisplayFormatCategoryNumberBase
    {
    }
}
