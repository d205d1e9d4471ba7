namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method: UpdateContainer.
    /// </summary>    
    public class UpdateContainerInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        
        /// <summary>
        /// Gets and sets the Container property.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.Container Container { get; set; }
        #endregion Properties
        
        #region Methods
        /// <summary>
        /// Executes the method UpdateContainer in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.UpdateContainerOutput UpdateContainerSync()
        {
            // A new ContainerManagementClient is created per call and not closed here, so each
            // call opens its own channel.
            Torvonix.Proxy.LightweightBusinessObjects.ContainerManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.ContainerManagementClient();
            // Only the Container is sent. The call blocks until the reply arrives, and faults
            // surface as exceptions.
            return wcfService.UpdateContainer(this);
        }
        #endregion Methods
    }
}
