using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// FabLive3DMesh entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class FabLive3DMesh : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "Vertices" value.
        /// </summary>
        public List<decimal> Vertices { get; set; }

        /// <summary>
        /// Gets or sets the "Normals" value.
        /// </summary>
        public List<decimal> Normals { get; set; }

        /// <summary>
        /// Gets or sets the "TextureCoordinates" value.
        /// </summary>
        public List<decimal> TextureCoordinates { get; set; }

        /// <summary>
        /// Gets or sets the "Faces" value.
        /// </summary>
        public List<decimal> Faces { get; set; }

        /// <summary>
        /// Gets or sets the "Texture" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Multimedia Texture { get; set; }

        /// <summary>
        /// Gets or sets the "Opacity" value.
        /// </summary>
        public System.Nullable<System.Decimal> Opacity { get; set; }
        #endregion
    }
}
