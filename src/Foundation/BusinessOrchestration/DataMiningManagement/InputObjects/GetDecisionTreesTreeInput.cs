namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for GetDecisionTreesTree
    /// </summary>
    public partial class GetDecisionTreesTreeInput : BaseInput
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
        /// Gets or sets the predictableAttributeValue
        /// </summary>
        public String PredictableAttributeValue { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the GetDecisionTreesTree web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetDecisionTreesTreeOutput</returns>
       public GetDecisionTreesTreeOutput GetDecisionTreesTreeSync()
       {              
           // One proxy is created per call and left open afterwards. Its endpoint settings come
           // from the proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // ModelName, PredictableAttributeName and PredictableAttributeValue are all sent
           // unchecked. The call blocks until the reply or a fault arrives.
           return proxy.GetDecisionTreesTree(this);
       }           
    }
}
