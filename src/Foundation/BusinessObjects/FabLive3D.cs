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
    /// FabLive3D entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class FabLive3D : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "UpperLeftLocationX" value.
        /// </summary>
        public System.Nullable<System.Decimal> UpperLeftLocationX { get; set; }

        /// <summary>
        /// Gets or sets the "UpperLeftLocationY" value.
        /// </summary>
        public System.Nullable<System.Decimal> UpperLeftLocationY { get; set; }

        /// <summary>
        /// Gets or sets the "UpperLeftLocationZ" value.
        /// </summary>
        public System.Nullable<System.Decimal> UpperLeftLocationZ { get; set; }

        /// <summary>
        /// Gets or sets the "BottomRightLocationX" value.
        /// </summary>
        public System.Nullable<System.Decimal> BottomRightLocationX { get; set; }

        /// <summary>
        /// Gets or sets the "BottomRightLocationY" value.
        /// </summary>
        public System.Nullable<System.Decimal> BottomRightLocationY { get; set; }

        /// <summary>
        /// Gets or sets the "BottomRightLocationZ" value.
        /// </summary>
        public System.Nullable<System.Decimal> BottomRightLocationZ { get; set; }

        /// <summary>
        /// Gets or sets the "Folder" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Folder Folder { get; set; }

        /// <summary>
        /// Gets or sets the "IsPrivate" value.
        /// </summary>
        public System.Nullable<System.Boolean> IsPrivate { get; set; }

        /// <summary>
        /// Gets or sets the "FloorBackground" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Multimedia FloorBackground { get; set; }

        /// <summary>
        /// Gets or sets the "IsFloorBackgroundVisible" value.
        /// </summary>
        public System.Nullable<System.Boolean> IsFloorBackgroundVisible { get; set; }

        /// <summary>
        /// Gets or sets the "Thumbnail" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Multimedia Thumbnail { get; set; }

        /// <summary>
        /// Gets or sets the "Settings" value.
        /// </summary>
        public System.String Settings { get; set; }

        /// <summary>
        /// Gets or sets the "FabLive3DLayers" value.
        /// </summary>
        public FabLive3DLayerCollection FabLive3DLayers { get; set; }
        #endregion
    }
}
