using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// EntityBase entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class EntityBase : CoreBase
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "Name" value.
        /// </summary>
        public System.String Name { get; set; }

        /// <summary>
        /// Gets or sets the "Description" value.
        /// </summary>
        public System.String Description { get; set; }

        /// <summary>
        /// Gets or sets the "DocumentationURL" value.
        /// </summary>
        public System.String DocumentationURL { get; set; }

        /// <summary>
        /// Gets or sets the "Image" value.
        /// </summary>
        public System.String Image { get; set; }

        /// <summary>
        /// Gets or sets the "Attributes" value.
        /// </summary>
        public AttributeCollection Attributes { get; set; }
        #endregion
    }
}
