using System.ComponentModel.DataAnnotations;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using System.Xml.Serialization;
using System.ServiceModel;
using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessObjects.Reports
{
    /// <summary>
    /// Class with Parameters for a specific report intented to be shown on a dashboard.
    /// </summary>
    public class ReportParametersForDashboards
    {
        /// <summary>
        /// Name of the report
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Collection of parameters with their names and datatypes for a dashboard
        /// </summary>
        public ParameterReferences ParameterReference { get; set; }
    }
}
