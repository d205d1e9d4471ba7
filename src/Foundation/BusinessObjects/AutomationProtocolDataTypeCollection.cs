using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Represents an collection of AutomationProtocolDataType.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace = "", ItemName = "ItemOf")]
    [XmlInclude(typeof(AutomationProtocolDataType))]
    public class AutomationProtocolDataTypeCollection : List<AutomationProtocolDataType>
    {
    }
}
