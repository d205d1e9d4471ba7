using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents a collection of <see cref="MaterialPossibleProducts"/>
    /// </summary>
    public class MaterialPossibleProductsCollection : List<MaterialPossibleProducts>
    {
    }
}
