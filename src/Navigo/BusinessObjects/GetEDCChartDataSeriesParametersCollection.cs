using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents a collection of <see cref="GetEDCChartDataSeriesParameters"/>
    /// </summary>
    public class GetEDCChartDataSeriesParametersCollection : List<GetEDCChartDataSeriesParameters>
    {
    }
}
