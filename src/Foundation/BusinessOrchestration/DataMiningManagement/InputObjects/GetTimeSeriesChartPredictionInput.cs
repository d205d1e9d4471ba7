namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for GetTimeSeriesChartPrediction
    /// </summary>
    public partial class GetTimeSeriesChartPredictionInput : BaseInput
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
        /// Gets or sets the predictionSteps
        /// </summary>
        public Int32 PredictionSteps { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the GetTimeSeriesChartPrediction web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetTimeSeriesChartPredictionOutput</returns>
       public GetTimeSeriesChartPredictionOutput GetTimeSeriesChartPredictionSync()
       {              
           // A new client is created on each call and not closed here. Its endpoint comes from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // PredictionSteps is an Int32 that defaults to 0 when unset, and zero or negative
           // values are sent as they are. The selection name and value are likewise passed with no
           // check.
           return proxy.GetTimeSeriesChartPrediction(this);
       }           
    }
}
