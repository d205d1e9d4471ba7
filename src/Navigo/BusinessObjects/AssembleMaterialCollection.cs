using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents a collection of <see cref="AssembleMaterial"/>
    /// </summary>
    public class AssembleMaterialCollection : List<AssembleMaterial>
    {
    }
}
