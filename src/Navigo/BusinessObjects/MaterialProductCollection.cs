using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Collection of MaterialProduct
    /// </summary>
    public class MaterialProductCollection : List<MaterialProduct>
    {
    }
}
