/*
 * Holds a template container and a name as request data, with no methods or checks of its own.
 */
namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method: CreateContainerFromTemplate.
    /// </summary>    
    public class CreateContainerFromTemplateInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        /// <summary>
        /// Null unless set by the caller.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Container Template { get; set; }
        /// <summary>
        /// Null unless set; nothing here checks its format or emptiness.
        /// </summary>
        public string Name { get; set; }
        #endregion Properties
    }
}
