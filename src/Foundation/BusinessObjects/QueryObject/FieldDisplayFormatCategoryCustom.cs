using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    /// <summary>
    /// Class that models a Field Display Format Custom Category present in a Query object (e.g. QueryObject)
    /// </summary>
    public class FieldDisplayFormatCategoryCustom : FieldDisplayFormatCategory
    {
    }
}
