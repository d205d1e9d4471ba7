namespace Torvonix.Navigo.BusinessObjects
{
    using System.Collections.Generic;

    /// <summary>
    /// A List of ProtocolPathParameters
    /// </summary>
    public class ProtocolPathParameterCollection : List<ProtocolPathParameter>
    {
        // Inherits standard List
    }
}
