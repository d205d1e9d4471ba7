using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Folder entity class
    /// </summary>
    public class Folder : EntityInstance
    {
        #region Attributes
        #endregion
    }
}
