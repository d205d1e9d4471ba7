using Newtonsoft.Json;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    /// <summary>
    /// Class that holds a collection of field display formats present in a Query object (e.g. QueryObject)
    /// </summary>
    public class FieldDisplayFormatCollection : List<FieldDisplayFormat>
    {
    }
}
