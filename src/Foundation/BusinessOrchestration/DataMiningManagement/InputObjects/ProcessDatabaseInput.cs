namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for ProcessDatabase
    /// </summary>
    public partial class ProcessDatabaseInput : BaseInput
    {                                            
       /// <summary>
       /// Business Orchestration for the ProcessDatabase web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.ProcessDatabaseOutput</returns>
       public ProcessDatabaseOutput ProcessDatabaseSync()
       {              
           // A new proxy is made each time and not disposed here. Its endpoint comes from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // Only the BaseInput fields are sent, as this class adds none.
           return proxy.ProcessDatabase(this);
       }           
    }
}
