using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents a collection of <see cref="AffectedMaterial"/>
    /// </summary>
    public class AffectedMaterialCollection : List<AffectedMaterial>
    {
    }
}
