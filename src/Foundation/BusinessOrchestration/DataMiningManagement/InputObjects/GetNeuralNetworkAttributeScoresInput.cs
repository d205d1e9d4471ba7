namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Collections.Generic;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for GetNeuralNetworkAttributeScores
    /// </summary>
    public partial class GetNeuralNetworkAttributeScoresInput : BaseInput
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
        /// Gets or sets the predictableAttributeValue1
        /// </summary>
        public String PredictableAttributeValue1 { get; set; }
        
        /// <summary>
        /// Gets or sets the predictableAttributeValue2
        /// </summary>
        public String PredictableAttributeValue2 { get; set; }
        
        /// <summary>
        /// Gets or sets the inputAttributeNames
        /// </summary>
        public List<String> InputAttributeNames { get; set; }
        
        /// <summary>
        /// Gets or sets the inputAttributeValues
        /// </summary>
        public List<String> InputAttributeValues { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the GetNeuralNetworkAttributeScores web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetNeuralNetworkAttributeScoresOutput</returns>
       public GetNeuralNetworkAttributeScoresOutput GetNeuralNetworkAttributeScoresSync()
       {              
           // A new proxy is built for each call and left open afterwards. Its endpoint comes from
           // the proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // InputAttributeNames and InputAttributeValues are separate lists and are sent as they
           // are. Nothing here checks that they have the same length or that either is non-null.
           return proxy.GetNeuralNetworkAttributeScores(this);
       }           
    }
}
