namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for GetTimeSeriesChartHistoric
    /// </summary>
    public partial class GetTimeSeriesChartHistoricInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the modelName
        /// </summary>
        public String ModelName { get; set; }
        
        /// <summary>
        /// Gets or sets the predictableAttributeName
        /// </summary>
        public String PredictableAttributeName { get; set; }
        
        /// <summary>
        /// Gets or sets the selectionAttributeName
        /// </summary>
        public String SelectionAttributeName { get; set; }
        
        /// <summary>
        /// Gets or sets the selectionAttributeValue
        /// </summary>
        public String SelectionAttributeValue { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the GetTimeSeriesChartHistoric web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetTimeSeriesChartHistoricOutput</returns>
       public GetTimeSeriesChartHistoricOutput GetTimeSeriesChartHistoricSync()
       {              
           // Builds a separate proxy for each call and does not close it. Endpoint and binding
           // come from the proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // The four string fields are sent as set, and any of them may be null. This request has
           // no step count, unlike the prediction request.
           return proxy.GetTimeSeriesChartHistoric(this);
       }           
    }
}
