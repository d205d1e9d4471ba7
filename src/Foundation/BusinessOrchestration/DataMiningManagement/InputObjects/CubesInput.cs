namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for Cubes
    /// </summary>
    public partial class CubesInput : BaseInput
    {                                            
       /// <summary>
       /// Business Orchestration for the Cubes web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.CubesOutput</returns>
       public CubesOutput CubesSync()
       {              
           // A fresh proxy is made each time and not closed here. Its endpoint comes from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // Only the BaseInput fields are sent, because this class adds no properties.
           return proxy.Cubes(this);
       }           
    }
}
