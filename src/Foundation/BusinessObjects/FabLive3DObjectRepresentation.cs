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
    /// FabLive3DObjectRepresentation entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class FabLive3DObjectRepresentation : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "FabLive3DLayer" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.FabLive3DLayer FabLive3DLayer { get; set; }

        /// <summary>
        /// Gets or sets the "Mesh" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.FabLive3DMesh Mesh { get; set; }

        /// <summary>
        /// Gets or sets the "LibraryMesh" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.FabLive3DLibraryMesh LibraryMesh { get; set; }

        /// <summary>
        /// Gets or sets the "RotationX" value.
        /// </summary>
        public System.Nullable<System.Decimal> RotationX { get; set; }

        /// <summary>
        /// Gets or sets the "RotationY" value.
        /// </summary>
        public System.Nullable<System.Decimal> RotationY { get; set; }

        /// <summary>
        /// Gets or sets the "RotationZ" value.
        /// </summary>
        public System.Nullable<System.Decimal> RotationZ { get; set; }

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

        /// <summary>
        /// Gets or sets the "PositionX" value.
        /// </summary>
        public System.Nullable<System.Decimal> PositionX { get; set; }

        /// <summary>
        /// Gets or sets the "PositionY" value.
        /// </summary>
        public System.Nullable<System.Decimal> PositionY { get; set; }

        /// <summary>
        /// Gets or sets the "PositionZ" value.
        /// </summary>
        public System.Nullable<System.Decimal> PositionZ { get; set; }

        /// <summary>
        /// Gets or sets the "Color" value.
        /// </summary>
        public System.String Color { get; set; }

        /// <summary>
        /// Gets or sets the "Entity" value.
        /// </summary>
        public System.Object Entity { get; set; }

        /// <summary>
        /// Gets or sets the "UnionMeshes" value.
        /// </summary>
        public FabLive3DUnionMeshCollection UnionMeshes { get; set; }
        #endregion
    }
}
