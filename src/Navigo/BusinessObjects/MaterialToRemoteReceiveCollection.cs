using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Collection of MaterialToRemoteReceive
    /// </summary>
    public class MaterialToRemoteReceiveCollection : List<MaterialToRemoteReceive>
    {

    }
}
