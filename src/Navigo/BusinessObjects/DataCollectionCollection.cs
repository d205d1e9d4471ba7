namespace Torvonix.Navigo.BusinessObjects
{
    using System.Collections.Generic;

    /// <summary>
    /// A List of DataCollections
    /// </summary>
    public class DataCollectionCollection : List<DataCollection>
    {
        // Inherits standard List
    }
}
