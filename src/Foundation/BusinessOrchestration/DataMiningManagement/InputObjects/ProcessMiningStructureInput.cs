namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for ProcessMiningStructure
    /// </summary>
    public partial class ProcessMiningStructureInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the miningStructureName
        /// </summary>
        public String MiningStructureName { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the ProcessMiningStructure web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.ProcessMiningStructureOutput</returns>
       public ProcessMiningStructureOutput ProcessMiningStructureSync()
       {              
           // One proxy is built per call and not closed here. Its endpoint comes from the proxy's
           // configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // MiningStructureName is sent without validation. The call is synchronous.
           return proxy.ProcessMiningStructure(this);
       }           
    }
}
