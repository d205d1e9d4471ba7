using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects
{
    /// <summary>
    /// Object Orchestration Output class describing <c>FullUpdateFacilityOutput</c>.
    /// </summary>
    public class FullUpdateFacilityOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Facility Facility
        {  get; set; }

        /// <summary>
        /// Gets or sets the attachments.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityDocumentationCollection Attachments
        {  get; set; }

    }
}
