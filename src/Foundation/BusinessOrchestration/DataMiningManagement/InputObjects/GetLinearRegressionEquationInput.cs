namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using System;
    using System.Web;

    using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;

    /// <summary>
    /// Business Orchestration for GetLinearRegressionEquation
    /// </summary>
    public partial class GetLinearRegressionEquationInput : BaseInput
    {                      
        /// <summary>
        /// Gets or sets the modelName
        /// </summary>
        public String ModelName { get; set; }
        
        /// <summary>
        /// Gets or sets the predictableAttributeName
        /// </summary>
        public String PredictableAttributeName { get; set; }
        
        
      
       /// <summary>
       /// Business Orchestration for the GetLinearRegressionEquation web method
       /// </summary> 
       /// <returns>Returns an object of type Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetLinearRegressionEquationOutput</returns>
       public GetLinearRegressionEquationOutput GetLinearRegressionEquationSync()
       {              
           // A new proxy is made each time and left open afterwards. Its endpoint comes from the
           // proxy's configuration.
           Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
           // ModelName and PredictableAttributeName are sent unchecked. Any service fault reaches
           // the caller directly.
           return proxy.GetLinearRegressionEquation(this);
       }           
    }
}
