using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.Common.ImportExport
{
    /// <summary>
    /// ImportObject: an object read from an import, with its metadata
    /// </summary>
    public class ImportObject
    {
        #region Attributes
        #endregion
    }
}
