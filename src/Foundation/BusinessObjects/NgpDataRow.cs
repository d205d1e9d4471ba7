using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    ///  DataTable row modeling, column name to value
    /// </summary>
    public class NgpDataRow : Dictionary<string, object>
    {
    }
}
