using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents a Material Lot, the lot that materials are assembled into, expanded from and
    /// collapsed back into.
    /// </summary>
    public class MaterialLot : EntityInstance
    {
    }
}
