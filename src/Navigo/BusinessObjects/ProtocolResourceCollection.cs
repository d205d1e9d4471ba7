namespace Torvonix.Navigo.BusinessObjects
{
    using System.Collections.Generic;

    /// <summary>
    /// A T List of Entity Instance objects
    /// </summary>
    public class ProtocolResourceCollection : List<ProtocolResource>
    {
        // Inherits standard List
    }
}
