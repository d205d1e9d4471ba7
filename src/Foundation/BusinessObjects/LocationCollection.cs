using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Class for collection of type Location
    /// </summary>
    public class LocationCollection : List<Location>
    {
    }
}
