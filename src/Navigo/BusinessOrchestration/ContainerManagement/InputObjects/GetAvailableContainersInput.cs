namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects;

    /// <summary>
    /// Input object for method GetAvailableContainers. It has no Sync method, and LevelsToLoad
    /// defaults to 0 when not set.
    /// </summary>
    public class GetAvailableContainersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets and sets the levels of hierarchy to load: All the content in the first level and the child contents of the rest of the levels (optional).
        /// </summary>       
        public int LevelsToLoad { get; set; }

        #endregion Properties
    }
}
