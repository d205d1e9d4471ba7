using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    /// <summary>
    /// Class that models a Field Display Format Date-Time Category present in a Query object (e.g. QueryObject)
    /// </summary>
    public class FieldDisplayFormatCategoryDateTime : FieldDisplayFormatCategory
    {
    }
}
