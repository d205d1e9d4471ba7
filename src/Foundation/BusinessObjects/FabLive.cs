using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an FabLive object
    /// </summary>
    public class FabLive : CoreBase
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
        /// Description property
        /// </summary>
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// UpperLeftLocation property
        /// </summary>
        public Location UpperLeftLocation
        {
            // The two map corners are independent. Nothing here checks that UpperLeft is above and
            // left of BottomRight.
            get;
            set;
        }
        /// <summary>
        /// BottomRightLocation property
        /// </summary>
        public Location BottomRightLocation
        {
            get;
            set;
        }
        /// <summary>
        /// Multimedia property
        /// </summary>
        public Multimedia Multimedia
        {
            get;
            set;
        }
        /// <summary>
        /// ShowGridLines property
        /// </summary>
        public bool ShowGridLines
        {
            get;
            set;
        }
        /// <summary>
        /// BackgroundUpperLeftLocation property
        /// </summary>
        public Location BackgroundUpperLeftLocation
        {
            // The background corners are stored apart from the map corners above.
            get;
            set;
        }
        /// <summary>
        /// BackgroundBottomRightLocation property
        /// </summary>
        public Location BackgroundBottomRightLocation
        {
            get;
            set;
        }
        /// <summary>
        /// SpaceBetweenLines property
        /// </summary>
        public int SpaceBetweenLines
        {
            // Defaults to 0 when unset.
            get;
            set;
        }
        /// <summary>
        /// FabLiveLayers property
        /// </summary>
        public FabLiveLayerCollection FabLiveLayers
        {
            // Defaults to null. Callers must allocate it before adding layers.
            get;
            set;
        }
        /// <summary>
        /// Folder property
        /// </summary>
        public Folder Folder
        {
            get;
            set;
        }
        /// <summary>
        /// IsPrivate property
        /// </summary>
        public bool IsPrivate
        {
            // Defaults to false.
            get;
            set;
        }
    }

    /// <summary>
    /// Collection of FabLive objects
    /// </summary>
    public class FabLiveCollection : System.Collections.Generic.List<FabLive>
    {
    }
}
