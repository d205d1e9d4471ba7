namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for GetHierarchyValues
    /// </summary>
    public partial class GetHierarchyValuesInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the query
        /// </summary>
        public String Query { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the GetHierarchyValues web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetHierarchyValuesOutput</returns>
       public GetHierarchyValuesOutput GetHierarchyValuesSync()
       {              
           // A new client is made each time and left open. Endpoint and binding come from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // Query is passed through as raw text with no client-side check or escaping.
           return proxy.GetHierarchyValues(this);
       }           
    }
}
