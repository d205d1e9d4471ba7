namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for UpdateMiningModelDefinition
    /// </summary>
    public partial class UpdateMiningModelDefinitionInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the miningModelDefinition
        /// </summary>
        public Torvonix.Foundation.DataMining.MiningModel MiningModelDefinition { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the UpdateMiningModelDefinition web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.UpdateMiningModelDefinitionOutput</returns>
       public UpdateMiningModelDefinitionOutput UpdateMiningModelDefinitionSync()
       {              
           // A new proxy is built per call and not closed here. Its endpoint comes from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // MiningModelDefinition is serialized whole and sent unchecked.
           return proxy.UpdateMiningModelDefinition(this);
       }           
    }
}
