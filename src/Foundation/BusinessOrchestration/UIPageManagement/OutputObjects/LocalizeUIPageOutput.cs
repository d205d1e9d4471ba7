/*
 * Result holding a localized UI page, plus the base message fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects
{
    public class LocalizeUIPageOutput : BaseOutput
    {
        public UIPage UIPage { get; set; }
    }
}
