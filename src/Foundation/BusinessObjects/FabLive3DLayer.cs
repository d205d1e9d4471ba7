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
    /// FabLive3DLayer entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class FabLive3DLayer : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "FabLive3D" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.FabLive3D FabLive3D { get; set; }

        /// <summary>
        /// Gets or sets the "LayerEntityType" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityType LayerEntityType { get; set; }

        /// <summary>
        /// Gets or sets the "DesignTimeColor" value.
        /// </summary>
        public System.String DesignTimeColor { get; set; }

        /// <summary>
        /// Gets or sets the "IsObjectPositioningAutomatic" value.
        /// </summary>
        public System.Nullable<System.Boolean> IsObjectPositioningAutomatic { get; set; }

        /// <summary>
        /// Gets or sets the "IsVisible" value.
        /// </summary>
        public System.Nullable<System.Boolean> IsVisible { get; set; }

        /// <summary>
        /// Gets or sets the "Tooltip" value.
        /// </summary>
        public System.String Tooltip { get; set; }

        /// <summary>
        /// Gets or sets the "AreLabelsVisible" value.
        /// </summary>
        public System.Nullable<System.Boolean> AreLabelsVisible { get; set; }

        /// <summary>
        /// Gets or sets the "ObjectRepresentations" value.
        /// </summary>
        public FabLive3DObjectRepresentationCollection ObjectRepresentations { get; set; }

        /// <summary>
        /// Gets or sets the "LayerFilterableProperties" value.
        /// </summary>
        public FabLive3DLayerFilterablePropertyCollection LayerFilterableProperties { get; set; }

        /// <summary>
        /// Gets or sets the "AppearancePropertyBehaviors" value.
        /// </summary>
        public FabLive3DLayerAppearancePropertyBehaviorCollection AppearancePropertyBehaviors { get; set; }

        /// <summary>
        /// Gets or sets the "AppearanceProperty" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityTypeProperty AppearanceProperty { get; set; }
        #endregion
    }
}
