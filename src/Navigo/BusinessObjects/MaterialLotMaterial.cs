using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Material Lot Material class, relates a <see cref="MaterialLot"/> to one of its materials.
    /// </summary>
    public class MaterialLotMaterial : EntityRelation
    {
    }
}
