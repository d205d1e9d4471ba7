using System;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.Erp
{
    /// <summary>
    /// ErpTrigger entity class
    /// </summary>
    public class ErpTrigger : EntityInstance
    {
        #region Attributes
        #endregion
    }
}
