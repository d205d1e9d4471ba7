namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for DeleteMiningModel
    /// </summary>
    public partial class DeleteMiningModelInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the miningModelName
        /// </summary>
        public String MiningModelName { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the DeleteMiningModel web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.DeleteMiningModelOutput</returns>
       public DeleteMiningModelOutput DeleteMiningModelSync()
       {              
           // One proxy is created per call and not disposed here. Its endpoint comes from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // MiningModelName is sent unchecked, and the call blocks until the reply.
           return proxy.DeleteMiningModel(this);
       }           
    }
}
