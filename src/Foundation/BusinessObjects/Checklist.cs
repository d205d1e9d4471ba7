using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Checklist entity class
    /// </summary>
    public class Checklist : EntityVersion
    {
        #region Attributes
        #endregion
    }
}
