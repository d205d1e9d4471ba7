using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// ChecklistItem class: one item of a checklist
    /// </summary>
    public class ChecklistItem : CoreBase
    {
        #region Attributes
        #endregion
    }
}
