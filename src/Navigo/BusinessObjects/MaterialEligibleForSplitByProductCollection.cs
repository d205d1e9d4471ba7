using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// MaterialEligibleForSplitByProductCollection
    /// </summary>
    public class MaterialEligibleForSplitByProductCollection : List<MaterialEligibleForSplitByProduct>
    {
    }
}
