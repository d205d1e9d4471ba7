/*
 * Holds the one flow entity that LoadAllFlowChildren serializes to JSON and posts as its whole
 * request body.
 */
using Torvonix.LightBusinessObjects.Infrastructure.DataServices;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    public class LoadAllFlowChildrenInput
    {
        #region Properties

        /// <summary>
        /// Flow
        /// </summary>
        public BaseBusinessEntity Flow { get; set; }
        #endregion
    }
}
