using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// ZoomValueCollection
    /// </summary>
    public class ZoomValueCollection : List<ZoomValue>
    {
    }
}
