using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents a collection of <see cref="DataCollectionPointErrorInfo"/>
    /// </summary>
    public class DataCollectionPointErrorInfoCollection : List<DataCollectionPointErrorInfo>
    {
    }
}
