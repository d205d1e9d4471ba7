using Torvonix.Foundation.Common;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    /// <summary>
    /// Class that holds a collection of fields present in a Query object (e.g. QueryObject)
    /// </summary>
    public class FieldCollection : List<Field>
    {
    }
}
