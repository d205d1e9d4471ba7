using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Multimedia entity class
    /// </summary>
    public class Multimedia : EntityInstance
    {
        #region Attributes
        #endregion
    }
}
