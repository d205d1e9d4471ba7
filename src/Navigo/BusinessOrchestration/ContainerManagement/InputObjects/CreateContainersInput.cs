namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method: CreateContainers.
    /// </summary>    
    public class CreateContainersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        
        /// <summary>
        /// Gets and sets the Containers property.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.ContainerCollection Containers { get; set; }
        #endregion Properties
        
        #region Methods
        /// <summary>
        /// Executes the method CreateContainers in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.CreateContainersOutput CreateContainersSync()
        {
            // A new ContainerManagementClient is created per call and not closed here, so each
            // call opens its own channel.
            Torvonix.Proxy.LightweightBusinessObjects.ContainerManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.ContainerManagementClient();
            // The whole ContainerCollection goes in one blocking request. Faults surface as
            // exceptions.
            return wcfService.CreateContainers(this);
        }
        #endregion Methods
    }
}
