using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Collection of <see cref="FutureActionSplitInputParameters"/>
    /// </summary>
    public class FutureActionSplitInputParametersCollection : List<FutureActionSplitInputParameters>
    {
    }
}
