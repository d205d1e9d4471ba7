namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for CreateMiningModel
    /// </summary>
    public partial class CreateMiningModelInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the miningModelDefinition
        /// </summary>
        public Torvonix.Foundation.DataMining.MiningModel MiningModelDefinition { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the CreateMiningModel web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.CreateMiningModelOutput</returns>
       public CreateMiningModelOutput CreateMiningModelSync()
       {              
           // A new client is built per call and left open afterwards. Endpoint and binding come
           // from the proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // MiningModelDefinition is serialized whole into the request and may be null. The call
           // blocks until the reply or a fault arrives.
           return proxy.CreateMiningModel(this);
       }           
    }
}
