namespace Torvonix.Navigo.BusinessObjects
{
    using System.Collections.Generic;

    /// <summary>
    /// A List of ProtocolStateDetails
    /// </summary>
    public class ProtocolStateDetailCollection : List<ProtocolStateDetail>
    {
        // Inherits standard List
    }
}
