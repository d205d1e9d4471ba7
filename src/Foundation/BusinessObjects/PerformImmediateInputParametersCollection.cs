using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of PerformImmediateInputParameters objects
    /// </summary>
    public class PerformImmediateInputParametersCollection : List<PerformImmediateInputParameters>
    {

    }
}
