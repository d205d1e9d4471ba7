using Torvonix.Foundation.Common.Abstractions;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Exceptions;
using Torvonix.Foundation.Common.Serializer;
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
