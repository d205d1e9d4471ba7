using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Defines an object that holds a list of OperationAttributes <see cref="OperationAttribute"/>
    /// </summary>
    public class OperationAttributeCollection : List<OperationAttribute>
    {
    }
}
