using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;


namespace Torvonix.Foundation.BusinessObjects.ReportingIndicators
{
    /// <summary>
    /// Base item of a Reporting Indicator definition.
    /// </summary>
    public class ReportingIndicatorItemBase
    {
        /// <summary>
        /// Gets or Sets the order of the Reporting Indicator.
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Gets or Sets the name of the Reporting Indicator.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets the parameter for the  Reporting Indicator.
        /// </summary>
        public string Parameter { get; set; }
    }
}
