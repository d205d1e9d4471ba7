using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Common.Integration;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Represents an collection of IntegrationEntry.
    /// </summary>
    public class IntegrationEntryCollection : List<IntegrationEntry>
    {
    }
}
