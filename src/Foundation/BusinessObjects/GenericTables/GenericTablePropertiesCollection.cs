using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects.GenericTables
{
    /// <summary>
    /// Class for collection of type GenericTableProperty
    /// </summary>
    public class GenericTablePropertiesCollection : List<GenericTableProperty>
    {
    }
}
