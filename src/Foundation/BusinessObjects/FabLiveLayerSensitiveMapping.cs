using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an FabLiveLayerSensitiveMapping object
    /// </summary>
    public class FabLiveLayerSensitiveMapping : CoreBase
    {
        /// <summary>
        /// PropertyValue property
        /// </summary>
        public string PropertyValue
        {
            // Held as a string and compared against the sensitive property value as text.
            get;
            set;
        }
        /// <summary>
        /// Color property
        /// </summary>
        public string Color
        {
            // Free text. Nothing here validates the color format.
            get;
            set;
        }
        /// <summary>
        /// BorderType property
        /// </summary>
        public FabLiveBorderType BorderType
        {
            get;
            set;
        }
        /// <summary>
        /// BorderColor property
        /// </summary>
        public string BorderColor
        {
            // Free text, like Color.
            get;
            set;
        }
        /// <summary>
        /// Icon property
        /// </summary>
        public string Icon
        {
            get;
            set;
        }
        /// <summary>
        /// BlinkRate property
        /// </summary>
        public double BlinkRate
        {
            // A double that defaults to 0 when unset.
            get;
            set;
        }
        /// <summary>
        /// SensitivePropertyType property
        /// </summary>
        public FabLiveSensitivePropertyType SensitivePropertyType
        {
            // The property shares its name with its type, which is legal in C#.
            get;
            set;
        }
    }
}
