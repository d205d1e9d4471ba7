using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Collection of <see cref="MaterialQuantityChange">MaterialQuantityChange</see>
    /// </summary>
    public class MaterialQuantityChangeCollection : List<MaterialQuantityChange>
    {
    }
}
