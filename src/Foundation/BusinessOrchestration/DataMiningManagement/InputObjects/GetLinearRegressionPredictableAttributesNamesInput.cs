namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for GetLinearRegressionPredictableAttributesNames
    /// </summary>
    public partial class GetLinearRegressionPredictableAttributesNamesInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the modelName
        /// </summary>
        public String ModelName { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the GetLinearRegressionPredictableAttributesNames web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetLinearRegressionPredictableAttributesNamesOutput</returns>
       public GetLinearRegressionPredictableAttributesNamesOutput GetLinearRegressionPredictableAttributesNamesSync()
       {              
           // A fresh client is created per call and not closed here. Endpoint and binding come
           // from the proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // ModelName is passed without validation. The call is synchronous.
           return proxy.GetLinearRegressionPredictableAttributesNames(this);
       }           
    }
}
