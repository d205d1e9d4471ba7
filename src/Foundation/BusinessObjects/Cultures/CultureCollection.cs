using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects.Cultures
{
    /// <summary>
    /// Class for collection of type Culture
    /// </summary>
    public class CultureCollection : List<Culture>
    {
    }
}
