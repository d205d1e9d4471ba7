namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for CreateMiningStructureFromCube
    /// </summary>
    public partial class CreateMiningStructureFromCubeInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the miningStructureDefinition
        /// </summary>
        public Torvonix.Foundation.DataMining.MiningStructure MiningStructureDefinition { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the CreateMiningStructureFromCube web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.CreateMiningStructureFromCubeOutput</returns>
       public CreateMiningStructureFromCubeOutput CreateMiningStructureFromCubeSync()
       {              
           // A new proxy is created per call and not disposed here. Its endpoint comes from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // MiningStructureDefinition is sent as set, and a null value is passed through
           // unchecked.
           return proxy.CreateMiningStructureFromCube(this);
       }           
    }
}
