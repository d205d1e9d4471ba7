using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// ChangeSet entity class
    /// </summary>
    public class ChangeSet : EntityInstance
    {
        #region Attributes
        #endregion
    }
}
