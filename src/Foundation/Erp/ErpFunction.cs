using System;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.Erp
{
    /// <summary>
    /// ErpFunction entity class
    /// </summary>
    public class ErpFunction : EntityInstance
    {
        #region Attributes
        #endregion
    }
}
