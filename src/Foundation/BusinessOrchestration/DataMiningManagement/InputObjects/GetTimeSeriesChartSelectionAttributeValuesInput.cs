namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for GetTimeSeriesChartSelectionAttributeValues
    /// </summary>
    public partial class GetTimeSeriesChartSelectionAttributeValuesInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the modelName
        /// </summary>
        public String ModelName { get; set; }
        
        /// <summary>
        /// Gets or sets the selectionAttributeName
        /// </summary>
        public String SelectionAttributeName { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the GetTimeSeriesChartSelectionAttributeValues web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetTimeSeriesChartSelectionAttributeValuesOutput</returns>
       public GetTimeSeriesChartSelectionAttributeValuesOutput GetTimeSeriesChartSelectionAttributeValuesSync()
       {              
           // A new proxy is created per call and not closed here. Its endpoint comes from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // ModelName and SelectionAttributeName are sent as set. Neither value is validated on
           // the client side.
           return proxy.GetTimeSeriesChartSelectionAttributeValues(this);
       }           
    }
}
