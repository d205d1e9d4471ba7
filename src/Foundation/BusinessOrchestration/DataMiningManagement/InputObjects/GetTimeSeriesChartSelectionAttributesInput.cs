namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for GetTimeSeriesChartSelectionAttributes
    /// </summary>
    public partial class GetTimeSeriesChartSelectionAttributesInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the modelName
        /// </summary>
        public String ModelName { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the GetTimeSeriesChartSelectionAttributes web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetTimeSeriesChartSelectionAttributesOutput</returns>
       public GetTimeSeriesChartSelectionAttributesOutput GetTimeSeriesChartSelectionAttributesSync()
       {              
           // One proxy is created per call and is not disposed here. Its endpoint comes from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // Sends this object with ModelName as set. The call is synchronous and blocks until the
           // reply arrives.
           return proxy.GetTimeSeriesChartSelectionAttributes(this);
       }           
    }
}
