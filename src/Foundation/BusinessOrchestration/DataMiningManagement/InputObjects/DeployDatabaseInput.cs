namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for DeployDatabase
    /// </summary>
    public partial class DeployDatabaseInput : BaseInput
    {                                            
       /// <summary>
       /// Business Orchestration for the DeployDatabase web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.DeployDatabaseOutput</returns>
       public DeployDatabaseOutput DeployDatabaseSync()
       {              
           // A fresh client is created per call and left open afterwards. Endpoint settings come
           // from the proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // There are no fields of its own, so only the BaseInput members travel with the
           // request.
           return proxy.DeployDatabase(this);
       }           
    }
}
