using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    /// <summary>
    /// Sorting of one column of a table or query
    /// </summary>
    public class SortingObject
    {
        #region Attributes
        #endregion
    }
}
