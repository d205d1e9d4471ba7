using Torvonix.Foundation.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the parameters for getting the Data Series for EDC.
    /// </summary>
    /// <remarks>
    /// These Data Series could be rendered using the Data Visualization Library.
    /// </remarks>
    public class GetEDCChartDataSeriesParameters
    {
        #region Properties

        /// <summary>
        /// Gets or sets the series name. Each analysis result (<see cref="DataSeriesAnalysisResult"/>) should have an unique name that identifies the numeric results.
        /// </summary>
        /// <value>
        /// The series name.
        /// </value>
        public string SerieName { get; set; }

        /// <summary>
        /// Gets or sets the parameter.
        /// </summary>
        /// <value>
        /// The parameter.
        /// </value>
        public Parameter Parameter { get; set; }

        /// <summary>
        /// Gets or sets the parameter aggregation level. This is used when two parameters are supplied, to control how to group the data collections. This parameter is also used to define how to group the data series that will be returned upon the end of the operation.
        /// </summary>
        /// <value>
        /// The parameter aggregation level.
        /// </value>
        public DataCollectionParameterCalculationGroupingMode ParameterAgregationLevel { get; set; }

        /// <summary>
        /// Gets or sets the parameter calculation.
        /// </summary>
        public DataCollectionParameterCalculation ParameterAgregatedFunction { get; set; }

        /// <summary>
        /// Gets or sets the filters to use in the data collections analysis operation. The data collections returned will be previously filtered by the filter. Input nulls to not include a filter (will return all data collections).
        /// </summary>
        /// <value>
        /// The filters.
        /// </value>
        public Dictionary<string, System.Collections.ObjectModel.Collection<string>> Filters { get; set; }

        #endregion
    }
}
