namespace Torvonix.Navigo.BusinessObjects
{
    using System.Collections.Generic;

    /// <summary>
    /// A List of Protocols
    /// </summary>
    public class ProtocolCollection : List<Protocol>
    {
        // Inherits standard List
    }
}
