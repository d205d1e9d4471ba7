/*
 * Targets a mapped dashboard property can refer to, numbered 0 to 4, with EntityInstance as zero.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum FabLiveMappedDashboardPropertyReferenceType
    {
        EntityInstance = 0,
        EntityType = 1,
        ShapeInstanceProperty = 2,
        Constant = 3,
        ShapeInstance = 4
    }
}
