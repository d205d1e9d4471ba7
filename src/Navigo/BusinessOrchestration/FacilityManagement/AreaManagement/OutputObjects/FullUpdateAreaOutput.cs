using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects
{
    /// <summary>
    /// Object Orchestration Output class describing <c>FullUpdateAreaOutput</c>.
    /// </summary>
    public class FullUpdateAreaOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the area.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Area Area
        {  get; set; }

        /// <summary>
        /// Gets or sets the attachments.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityDocumentationCollection Attachments
        {  get; set; }

    }
}
