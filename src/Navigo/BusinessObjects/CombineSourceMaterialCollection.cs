using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents a collection of <see cref="CombineSourceMaterial"/>
    /// </summary>
    public class CombineSourceMaterialCollection : List<CombineSourceMaterial>
    {
    }
}
