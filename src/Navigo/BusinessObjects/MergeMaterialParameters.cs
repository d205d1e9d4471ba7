using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// mergeMaterialParameters
    /// </summary>
    public class MergeMaterialParameters : List<MergeMaterialParameter>
    {
    }
}
