using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;


namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Defines a Dashboard Dashboard
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class DashboardDashboard : CoreBase
    {
        /// <summary>
        /// The dashboard complete name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Dashboard root
        /// </summary>
        public Dashboard Dashboard { get; set; }
        /// <summary>
        /// Dashboard order
        /// </summary>
        public int DashboardOrder { get; set; }
        /// <summary>
        /// Dashboard state
        /// </summary>
        public DashboardState DashboardState { get; set; }
        /// <summary>
        /// Dasboard dashboard properties.
        /// </summary>
        public DashboardPropertyCollection Properties { get; set; }
    }
}
