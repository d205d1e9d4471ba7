namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for GetDecisionTreesPredictableAttributes
    /// </summary>
    public partial class GetDecisionTreesPredictableAttributesInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the modelName
        /// </summary>
        public String ModelName { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the GetDecisionTreesPredictableAttributes web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetDecisionTreesPredictableAttributesOutput</returns>
       public GetDecisionTreesPredictableAttributesOutput GetDecisionTreesPredictableAttributesSync()
       {              
           // A fresh proxy is built per call and is not closed here, so repeated calls each open a
           // new channel. Endpoint settings come from the proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // Passes this object itself as the request. ModelName is sent as set, with no null or
           // empty check on the client side.
           return proxy.GetDecisionTreesPredictableAttributes(this);
       }           
    }
}
