using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Collection of <see cref="MaterialProductChange">MaterialProductChange</see>
    /// </summary>
    public class MaterialProductChangeCollection : List<MaterialProductChange>
    {
    }
}
