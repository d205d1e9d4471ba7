using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// ChecklistInstance entity class: an opened checklist
    /// </summary>
    public class ChecklistInstance : EntityInstance
    {
        #region Attributes
        #endregion
    }
}
