using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Collection of <see cref="MaterialCostChange">MaterialCostChange</see>
    /// </summary>
    public class MaterialCostChangeCollection : List<MaterialCostChange>
    {
    }
}
