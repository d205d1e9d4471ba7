using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// LossBonusAffectedQuantityCollection
    /// </summary>
    public class LossBonusAffectedQuantityCollection : List<LossBonusAffectedQuantity>
    {
    }
}
