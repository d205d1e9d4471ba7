using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an Operation
    /// </summary>
    public class Operation : CoreBase
    {
        /// <summary>
        /// Name property.
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// Description property.
        /// </summary>
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// IsPublishEnabled property.
        /// </summary>
        public bool IsPublishEnabled
        {
            // All operation flags default to false.
            get;
            set;
        }
        /// <summary>
        /// IsHistoryEnable property.
        /// </summary>
        public bool IsHistoryEnable
        {
            get;
            set;
        }
        /// <summary>
        /// IsSystem property.
        /// </summary>
        public bool IsSystem
        {
            get;
            set;
        }
        /// <summary>
        /// IsFabLiveVisible property.
        /// </summary>
        public bool IsFabLiveVisible
        {
            get;
            set;
        }
    }
}
