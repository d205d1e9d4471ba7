namespace Torvonix.Navigo.BusinessObjects
{
    using System.Collections.Generic;

    /// <summary>
    /// A List of ProtocolParameters
    /// </summary>
    public class ProtocolParameterCollection : List<ProtocolParameter>
    {
        // Inherits standard List
    }
}
