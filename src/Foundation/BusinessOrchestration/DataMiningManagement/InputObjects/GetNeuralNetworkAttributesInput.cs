namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for GetNeuralNetworkAttributes
    /// </summary>
    public partial class GetNeuralNetworkAttributesInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the modelName
        /// </summary>
        public String ModelName { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the GetNeuralNetworkAttributes web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetNeuralNetworkAttributesOutput</returns>
       public GetNeuralNetworkAttributesOutput GetNeuralNetworkAttributesSync()
       {              
           // One client is made per call and never disposed here. Endpoint settings come from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // ModelName is sent unchecked, and the call blocks until the service replies.
           return proxy.GetNeuralNetworkAttributes(this);
       }           
    }
}
