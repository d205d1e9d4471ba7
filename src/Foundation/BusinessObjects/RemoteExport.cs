using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// RemoteExport entity class
    /// </summary>
    public class RemoteExport : EntityInstance
    {
        #region Attributes
        #endregion
    }
}
