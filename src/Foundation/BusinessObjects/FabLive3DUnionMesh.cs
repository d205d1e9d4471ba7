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
    /// FabLive3DUnionMesh entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class FabLive3DUnionMesh : EntityInstance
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
        /// Gets or sets the "FabLive3DObjectRepresentation" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.FabLive3DObjectRepresentation FabLive3DObjectRepresentation { get; set; }

        /// <summary>
        /// Gets or sets the "OffsetPositionX" value.
        /// </summary>
        public System.Nullable<System.Decimal> OffsetPositionX { get; set; }

        /// <summary>
        /// Gets or sets the "OffsetPositionY" value.
        /// </summary>
        public System.Nullable<System.Decimal> OffsetPositionY { get; set; }

        /// <summary>
        /// Gets or sets the "OffsetPositionZ" value.
        /// </summary>
        public System.Nullable<System.Decimal> OffsetPositionZ { get; set; }

        /// <summary>
        /// Gets or sets the "OffsetRotationX" value.
        /// </summary>
        public System.Nullable<System.Decimal> OffsetRotationX { get; set; }

        /// <summary>
        /// Gets or sets the "OffsetRotationY" value.
        /// </summary>
        public System.Nullable<System.Decimal> OffsetRotationY { get; set; }

        /// <summary>
        /// Gets or sets the "OffsetRotationZ" value.
        /// </summary>
        public System.Nullable<System.Decimal> OffsetRotationZ { get; set; }

        /// <summary>
        /// Gets or sets the "OffsetScaleX" value.
        /// </summary>
        public System.Nullable<System.Decimal> OffsetScaleX { get; set; }

        /// <summary>
        /// Gets or sets the "OffsetScaleY" value.
        /// </summary>
        public System.Nullable<System.Decimal> OffsetScaleY { get; set; }

        /// <summary>
        /// Gets or sets the "OffsetScaleZ" value.
        /// </summary>
        public System.Nullable<System.Decimal> OffsetScaleZ { get; set; }
        #endregion
    }
}
