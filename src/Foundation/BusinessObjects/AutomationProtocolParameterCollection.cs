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
    /// Represents an collection of AutomationProtocolParameter.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace = "", ItemName = "ItemOf")]
    [XmlInclude(typeof(AutomationProtocolParameter))]
    public class AutomationProtocolParameterCollection : List<AutomationProtocolParameter>
    {
    }
}
