using System.Collections.Generic;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a Load Balancing Host
    /// </summary>
    public class LoadBalancingHost : CoreBase
    {
        /// <summary>
        /// Description property
        /// </summary>
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// Name property
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// Endpoint property
        /// </summary>
        public string Endpoint
        {
            // Endpoint and Endpoints are stored independently. Neither is derived from the other.
            get;
            set;
        }
        /// <summary>
        /// Endpoints property
        /// </summary>
        public Dictionary<string, string> Endpoints
        {
            // Keys are unique under the dictionary's default string comparer, which is
            // case-sensitive.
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
        /// Weight property
        /// </summary>
        public decimal Weight
        {
            // A decimal that defaults to 0. Nothing here gives 0 any special meaning.
            get;
            set;
        }
        /// <summary>
        /// LastOperationHistorySeq property
        /// </summary>
        public long LastOperationHistorySeq
        {
            // A long that defaults to 0 until a sequence value is recorded.
            get;
            set;
        }
        /// <summary>
        /// Tenant property
        /// </summary>
        public string Tenant
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Collection of LoadBalancingHost objects
    /// </summary>
    public class LoadBalancingHostCollection : System.Collections.Generic.List<LoadBalancingHost>
    {
    }
}
