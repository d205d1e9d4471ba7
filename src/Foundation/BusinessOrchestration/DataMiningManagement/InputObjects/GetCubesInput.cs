namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for GetCubes
    /// </summary>
    public partial class GetCubesInput : BaseInput
    {                                            
       /// <summary>
       /// Business Orchestration for the GetCubes web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetCubesOutput</returns>
       public GetCubesOutput GetCubesSync()
       {              
           // One client is created per call and left open. Endpoint settings come from the proxy's
           // configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // Sends only the BaseInput members, since this class declares no fields of its own.
           return proxy.GetCubes(this);
       }           
    }
}
