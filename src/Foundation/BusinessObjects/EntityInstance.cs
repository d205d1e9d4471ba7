using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// EntityInstance entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class EntityInstance : Entity
    {
        #region Attributes
        #endregion
    }
}
