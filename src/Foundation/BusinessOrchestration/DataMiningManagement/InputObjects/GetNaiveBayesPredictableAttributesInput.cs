namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for GetNaiveBayesPredictableAttributes
    /// </summary>
    public partial class GetNaiveBayesPredictableAttributesInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the modelName
        /// </summary>
        public String ModelName { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the GetNaiveBayesPredictableAttributes web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetNaiveBayesPredictableAttributesOutput</returns>
       public GetNaiveBayesPredictableAttributesOutput GetNaiveBayesPredictableAttributesSync()
       {              
           // A new client is created on every call and is never closed or reused here, so each
           // call pays for channel setup. The endpoint comes from the proxy's own configuration,
           // not from this object.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // The whole input, including fields inherited from BaseInput, is sent as the request;
           // the call blocks until the service answers or the channel throws.
           return proxy.GetNaiveBayesPredictableAttributes(this);
       }           
    }
}
