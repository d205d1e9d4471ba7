using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Represents an collection of DocumentVersionEmployeeTracking.
    /// </summary>
    public class DocumentVersionEmployeeTrackingCollection : List<DocumentVersionEmployeeTracking>
    {
    }
}
