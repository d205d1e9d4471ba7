using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// ChecklistItemInstance class: one item of a checklist instance
    /// </summary>
    public class ChecklistItemInstance : CoreBase
    {
        #region Attributes
        #endregion
    }
}
