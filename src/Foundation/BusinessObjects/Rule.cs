using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Rule entity class
    /// </summary>
    public class Rule : EntityInstance
    {
        #region Attributes
        #endregion
    }
}
