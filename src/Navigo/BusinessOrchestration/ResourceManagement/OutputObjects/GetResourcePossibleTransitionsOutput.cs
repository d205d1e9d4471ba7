using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    /// <summary>
    /// Represents the output object of the <see cref="ResourceManagement.GetResourcePossibleTransitions"/> business orchestration.
    /// </summary>
    public class GetResourcePossibleTransitionsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the object of the <see cref="ResourcePossibleTransitions"/> business object.
        /// </summary>
        public ResourcePossibleTransitions ResourcePossibleTransitions { get; set; }
        #endregion
    }
}
