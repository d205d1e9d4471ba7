using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents a collection of <see cref="MaterialGradeBinningQuantity"/>
    /// </summary>
    public class MaterialGradeBinningQuantityCollection : List<MaterialGradeBinningQuantity>
    {
    }
}
