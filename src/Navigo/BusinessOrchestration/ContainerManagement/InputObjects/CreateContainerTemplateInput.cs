namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method: CreateContainerTemplate.
    /// </summary>    
    public class CreateContainerTemplateInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        
        /// <summary>
        /// Gets and sets the Container property which represents the container
        /// which can have properties applied to its template instances, 
        /// or not if it isn't part of a template set.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.Container Container { get; set; }
        #endregion Properties
        
        #region Methods
        /// <summary>
        /// Executes the method CreateContainerTemplate in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.CreateContainerTemplateOutput CreateContainerTemplateSync()
        {
            // A new ContainerManagementClient is created per call and not closed here, so each
            // call opens its own channel.
            Torvonix.Proxy.LightweightBusinessObjects.ContainerManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.ContainerManagementClient();
            // Only the Container is sent, whether or not it belongs to a template set. The call
            // blocks until the reply arrives, and faults surface as exceptions.
            return wcfService.CreateContainerTemplate(this);
        }
        #endregion Methods
    }
}
