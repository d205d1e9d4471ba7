using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents a Site, the place that holds the facilities (<see cref="Facility.Site"/>).
    /// </summary>
    public class Site : EntityInstance
    {
    }
}
