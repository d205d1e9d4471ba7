/*
 * Source of a mapped dashboard property: graphical representation (zero) or layer.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum FabLiveMappedDashboardPropertySourceType
    {
        ObjectGraphicalRepresentation = 0,
        FabLiveLayer = 1
    }
}
