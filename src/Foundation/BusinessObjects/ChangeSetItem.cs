using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// ChangeSetItem class: an object held by a change set
    /// </summary>
    public class ChangeSetItem : CoreBase
    {
        #region Attributes
        #endregion
    }
}
