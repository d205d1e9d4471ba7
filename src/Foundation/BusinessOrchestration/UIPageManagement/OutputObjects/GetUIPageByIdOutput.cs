/*
 * Result of looking up a UI page by id, plus a flag for whether it has a personalized layout.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects
{
    public class GetUIPageByIdOutput : BaseOutput
    {
        public UIPage UIPage { get; set; }
        public bool HasPersonalizedLayout { get; set; }
    }
}
