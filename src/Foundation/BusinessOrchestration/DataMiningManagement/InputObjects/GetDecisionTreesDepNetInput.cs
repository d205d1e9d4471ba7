namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for GetDecisionTreesDepNet
    /// </summary>
    public partial class GetDecisionTreesDepNetInput : BaseInput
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
       /// Business Orchestration for the GetDecisionTreesDepNet web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetDecisionTreesDepNetOutput</returns>
       public GetDecisionTreesDepNetOutput GetDecisionTreesDepNetSync()
       {              
           // A new client is made on every call and not disposed here. Endpoint and binding come
           // from the proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // Both ModelName and PredictableAttributeName travel as set. Neither is checked for
           // null here, so any check happens only on the service side.
           return proxy.GetDecisionTreesDepNet(this);
       }           
    }
}
