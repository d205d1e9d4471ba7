namespace Torvonix.Navigo.BusinessObjects
{
    using System.Collections.Generic;

    /// <summary>
    /// A List of ProtocolPaths
    /// </summary>
    public class ProtocolPathCollection : List<ProtocolPath>
    {
        // Inherits standard List
    }
}
