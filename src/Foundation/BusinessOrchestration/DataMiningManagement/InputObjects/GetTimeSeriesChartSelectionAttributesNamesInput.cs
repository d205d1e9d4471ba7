namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for GetTimeSeriesChartSelectionAttributesNames
    /// </summary>
    public partial class GetTimeSeriesChartSelectionAttributesNamesInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the modelName
        /// </summary>
        public String ModelName { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the GetTimeSeriesChartSelectionAttributesNames web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetTimeSeriesChartSelectionAttributesNamesOutput</returns>
       public GetTimeSeriesChartSelectionAttributesNamesOutput GetTimeSeriesChartSelectionAttributesNamesSync()
       {              
           // A fresh client is created each time and left open. Endpoint and binding come from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // ModelName is passed unchecked. Any exception or fault from the service reaches the
           // caller directly.
           return proxy.GetTimeSeriesChartSelectionAttributesNames(this);
       }           
    }
}
