using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects.ReportingIndicators
{
    /// <summary>
    /// Contains the data querying information that allow us to retrieve the data to be use by the ReportingIndicators. 
    /// </summary>
    public class ReportingIndicatorDefinition
    {
        /// <summary>
        /// Gets or Sets the Entity Type of the Reporting Indicator.
        /// </summary>
        public string EntityType { get; set; }

        /// <summary>
        /// Gets or Sets the group item base for the Reporting Indicator.
        /// </summary>
        /// <seealso cref="ReportingIndicatorItemBase" />
        public ReportingIndicatorItemBaseCollection Groups { get; set; }

        /// <summary>
        /// Gets or Sets the filter items for the Reporting Indicator.
        /// </summary>
        /// <seealso cref="ReportingIndicatorFilter" />
        public ReportingIndicatorFilterCollection Filters { get; set; }

        /// <summary>
        /// Gets or Sets the Indicators group items for the Reporting Indicator.
        /// </summary>
        /// <seealso cref="ReportingIndicatorItemBase" />
        public ReportingIndicatorItemBaseCollection Indicators { get; set; }
    }
}
