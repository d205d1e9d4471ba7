using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// TorvonixTimer entity class
    /// </summary>
    public class TorvonixTimer : EntityInstance
    {
        #region Attributes
        #endregion
    }
}
