using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Collection of <see cref="FutureActionSplitInputSubMaterial"/>
    /// </summary>
    public class FutureActionSplitInputSubMaterialCollection : List<FutureActionSplitInputSubMaterial>
    {
    }
}
