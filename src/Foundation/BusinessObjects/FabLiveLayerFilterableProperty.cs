using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an FabLiveLayerFilterableProperty object
    /// </summary>
    public class FabLiveLayerFilterableProperty : CoreBase
    {
        /// <summary>
        /// FilterableProperty property
        /// </summary>
        public EntityTypeProperty FilterableProperty
        {
            // Nothing here checks that this property belongs to the layer's EntityType.
            get;
            set;
        }
        /// <summary>
        /// SensitivePropertyType property
        /// </summary>
        public FabLiveSensitivePropertyType SensitivePropertyType
        {
            // Shares its enum type with FabLiveLayerSensitiveMapping.SensitivePropertyType.
            get;
            set;
        }
    }
}
