namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method: CreateContainerTemplateInstance.
    /// </summary>    
    public class CreateContainerTemplateInstanceInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the container template instance.
        /// </summary>
        /// <value>The container template instance.</value>
        public Torvonix.Navigo.BusinessObjects.Container Container { get; set; }

        /// <summary>
        /// Gets or sets the optional instance name. 
        /// Use the properties: {Name} and {CounterN} for naming instance. 
        /// Example {Name}000{Counter3}
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        #endregion Properties
    }
}
