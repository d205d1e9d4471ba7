namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for CreateMiningStructureFromDataSourceView
    /// </summary>
    public partial class CreateMiningStructureFromDataSourceViewInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the miningStructureDefinition
        /// </summary>
        public Torvonix.Foundation.DataMining.MiningStructure MiningStructureDefinition { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the CreateMiningStructureFromDataSourceView web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.CreateMiningStructureFromDataSourceViewOutput</returns>
       public CreateMiningStructureFromDataSourceViewOutput CreateMiningStructureFromDataSourceViewSync()
       {              
           // A new client is made on each call and left open. Endpoint and binding come from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // The structure definition is serialized whole into the request. The call blocks until
           // the service replies.
           return proxy.CreateMiningStructureFromDataSourceView(this);
       }           
    }
}
