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
    /// FabLive3DLayerAppearancePropertyBehavior entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class FabLive3DLayerAppearancePropertyBehavior : EntityInstance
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
        /// Gets or sets the "PropertyValue" value.
        /// </summary>
        public System.String PropertyValue { get; set; }

        /// <summary>
        /// Gets or sets the "Color" value.
        /// </summary>
        public System.String Color { get; set; }

        /// <summary>
        /// Gets or sets the "BlinkRate" value.
        /// </summary>
        public System.Nullable<System.Double> BlinkRate { get; set; }
        #endregion
    }
}
