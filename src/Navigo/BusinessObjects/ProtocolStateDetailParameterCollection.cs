namespace Torvonix.Navigo.BusinessObjects
{
    using System.Collections.Generic;

    /// <summary>
    /// A List of ProtocolStateDetailParameters
    /// </summary>
    public class ProtocolStateDetailParameterCollection : List<ProtocolStateDetailParameter>
    {
        // Inherits standard List
    }
}
