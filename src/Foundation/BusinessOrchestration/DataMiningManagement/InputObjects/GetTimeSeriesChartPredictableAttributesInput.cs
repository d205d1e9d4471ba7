namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for GetTimeSeriesChartPredictableAttributes
    /// </summary>
    public partial class GetTimeSeriesChartPredictableAttributesInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the modelName
        /// </summary>
        public String ModelName { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the GetTimeSeriesChartPredictableAttributes web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetTimeSeriesChartPredictableAttributesOutput</returns>
       public GetTimeSeriesChartPredictableAttributesOutput GetTimeSeriesChartPredictableAttributesSync()
       {              
           // A new client is made per call and left open afterwards. Endpoint settings come from
           // the proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // Only ModelName is carried beside the BaseInput fields, and it is sent without a null
           // check.
           return proxy.GetTimeSeriesChartPredictableAttributes(this);
       }           
    }
}
