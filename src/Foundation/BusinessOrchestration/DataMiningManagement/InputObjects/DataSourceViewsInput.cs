namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for DataSourceViews
    /// </summary>
    public partial class DataSourceViewsInput : BaseInput
    {                                            
       /// <summary>
       /// Business Orchestration for the DataSourceViews web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.DataSourceViewsOutput</returns>
       public DataSourceViewsOutput DataSourceViewsSync()
       {              
           // One client is created per call and is not disposed here. Endpoint settings come from
           // the proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // This request carries no fields of its own, so only the BaseInput members are sent.
           return proxy.DataSourceViews(this);
       }           
    }
}
