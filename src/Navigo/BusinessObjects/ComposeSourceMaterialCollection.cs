using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents a collection of <see cref="ComposeSourceMaterial"/>
    /// </summary>
    public class ComposeSourceMaterialCollection : List<ComposeSourceMaterial>
    {
    }
}
