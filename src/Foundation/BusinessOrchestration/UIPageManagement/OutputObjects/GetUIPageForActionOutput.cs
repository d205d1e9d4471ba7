using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects
{
    /// <summary>
    /// <para>
    /// Output of GetUIPageForAction.
    /// </para>
    /// </summary>
    public class GetUIPageForActionOutput : BaseOutput
    {
        /// <summary>
        /// <para>
        /// UIPage in which the Action is used
        /// </para>
        /// </summary>
        public UIPage UIPage { get; set; }
    }
}
