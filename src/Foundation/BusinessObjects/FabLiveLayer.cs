using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an FabLiveLayer object
    /// </summary>
    public class FabLiveLayer : CoreBase
    {
        /// <summary>
        /// Name property
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// EntityType property
        /// </summary>
        public EntityType EntityType
        {
            // Nothing here checks that the sensitive properties below belong to this entity type.
            get;
            set;
        }
        /// <summary>
        /// SensitivePropertyColor property
        /// </summary>
        public EntityTypeProperty SensitivePropertyColor
        {
            // Each sensitive property pairs with its own mapping collection. Nothing here checks
            // that they are set together.
            get;
            set;
        }
        /// <summary>
        /// SensitivePropertyColorMapping property
        /// </summary>
        public FabLiveLayerSensitiveMappingCollection SensitivePropertyColorMapping
        {
            // Mapping entries are held as a List, so duplicate PropertyValue entries are allowed.
            get;
            set;
        }
        /// <summary>
        /// SensitivePropertyBorderType property
        /// </summary>
        public EntityTypeProperty SensitivePropertyBorderType
        {
            get;
            set;
        }
        /// <summary>
        /// SensitivePropertyBorderTypeMapping property
        /// </summary>
        public FabLiveLayerSensitiveMappingCollection SensitivePropertyBorderTypeMapping
        {
            get;
            set;
        }
        /// <summary>
        /// SensitivePropertyBorderColor property
        /// </summary>
        public EntityTypeProperty SensitivePropertyBorderColor
        {
            get;
            set;
        }
        /// <summary>
        /// SensitivePropertyBorderColorMapping property
        /// </summary>
        public FabLiveLayerSensitiveMappingCollection SensitivePropertyBorderColorMapping
        {
            get;
            set;
        }
        /// <summary>
        /// SensitivePropertyIcon property
        /// </summary>
        public EntityTypeProperty SensitivePropertyIcon
        {
            get;
            set;
        }
        /// <summary>
        /// SensitivePropertyIconMapping property
        /// </summary>
        public FabLiveLayerSensitiveMappingCollection SensitivePropertyIconMapping
        {
            get;
            set;
        }
        /// <summary>
        /// SensitivePropertyBlinkRate property
        /// </summary>
        public EntityTypeProperty SensitivePropertyBlinkRate
        {
            get;
            set;
        }
        /// <summary>
        /// SensitivePropertyBlinkRateMapping property
        /// </summary>
        public FabLiveLayerSensitiveMappingCollection SensitivePropertyBlinkRateMapping
        {
            get;
            set;
        }
        /// <summary>
        /// IsAutomatic property
        /// </summary>
        public bool IsAutomatic
        {
            // Defaults to false.
            get;
            set;
        }
        /// <summary>
        /// IsEnabled property
        /// </summary>
        public bool IsEnabled
        {
            get;
            set;
        }
        /// <summary>
        /// Dashboard property
        /// </summary>
        public Dashboard Dashboard
        {
            get;
            set;
        }
        /// <summary>
        /// DesignColor property
        /// </summary>
        public string DesignColor
        {
            get;
            set;
        }
        /// <summary>
        /// DesignBorderColor property
        /// </summary>
        public string DesignBorderColor
        {
            get;
            set;
        }
        /// <summary>
        /// Description property
        /// </summary>
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// ObjectGraphicalRepresentations property
        /// </summary>
        public ObjectGraphicalRepresentationCollection ObjectGraphicalRepresentations
        {
            get;
            set;
        }
        /// <summary>
        /// Mapped Dashboard Properties
        /// </summary>
        public FabLiveMappedDashboardPropertyCollection FabLiveMappedDashboardPropertyCollection
        {
            get;
            set;
        }
        /// <summary>
        /// DisplayOrder property
        /// </summary>
        public int DisplayOrder
        {
            // Defaults to 0. Nothing here prevents two layers from sharing the same order.
            get;
            set;
        }
        /// <summary>
        /// Tooltip property
        /// </summary>
        public string Tooltip
        {
            get;
            set;
        }
        /// <summary>
        /// Filterable properties
        /// </summary>
        public FabLiveLayerFilterablePropertyCollection FabLiveLayerFilterableProperties
        {
            // May be null or empty.
            get;
            set;
        }
    }
}
