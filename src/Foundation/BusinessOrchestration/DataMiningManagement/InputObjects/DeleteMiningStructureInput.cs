namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for DeleteMiningStructure
    /// </summary>
    public partial class DeleteMiningStructureInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the miningStructureName
        /// </summary>
        public String MiningStructureName { get; set; }
        
        /// <summary>
        /// Gets or sets the deleteDespiteExistingModels
        /// </summary>
        public Boolean DeleteDespiteExistingModels { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the DeleteMiningStructure web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.DeleteMiningStructureOutput</returns>
       public DeleteMiningStructureOutput DeleteMiningStructureSync()
       {              
           // A fresh client is made per call and left open afterwards. Endpoint settings come from
           // the proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // DeleteDespiteExistingModels is a Boolean that defaults to false when it is not set,
           // so it is always sent with a value.
           return proxy.DeleteMiningStructure(this);
       }           
    }
}
