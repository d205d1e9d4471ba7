namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects;

    /// <summary>
    /// Input object for method: GetAvailableContainersForMaterial.
    /// </summary>    
    public class GetAvailableContainersForMaterialInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets and sets the material to be used to filter the available container list.
        /// </summary>       
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }

        /// <summary>
        /// Gets and sets the levels of hierarchy to load: All the content in the first level and the child contents of the rest of the levels (optional).
        /// </summary>  
        public int LevelsToLoad { get; set; }

        #endregion Properties
    }
}
