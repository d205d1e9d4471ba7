using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// FabLive3DLibraryMesh entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class FabLive3DLibraryMesh : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "FabLive3DMesh" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.FabLive3DMesh FabLive3DMesh { get; set; }

        /// <summary>
        /// Gets or sets the "Thumbnail" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Multimedia Thumbnail { get; set; }

        /// <summary>
        /// Gets or sets the "ScaleX" value.
        /// </summary>
        public System.Nullable<System.Decimal> ScaleX { get; set; }

        /// <summary>
        /// Gets or sets the "ScaleY" value.
        /// </summary>
        public System.Nullable<System.Decimal> ScaleY { get; set; }

        /// <summary>
        /// Gets or sets the "ScaleZ" value.
        /// </summary>
        public System.Nullable<System.Decimal> ScaleZ { get; set; }
        #endregion
    }
}
