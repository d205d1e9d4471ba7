using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Collection of <see cref="FutureActionMergeInputParameter"/>
    /// </summary>
    public class FutureActionMergeInputParameterCollection : List<FutureActionMergeInputParameter>
    {
    }
}
