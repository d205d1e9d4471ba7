/*
 * Result holding a UI page found by name, plus the base message fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects
{
    public class GetUIPageByNameOutput : BaseOutput
    {
        public UIPage UIPage { get; set; }
    }
}
