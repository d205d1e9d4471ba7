namespace Torvonix.Navigo.BusinessObjects
{
    using System.Collections.Generic;

    /// <summary>
    /// A T List of Entity Instance objects
    /// </summary>
    public class DataCollectionInstanceCollection : List<DataCollectionInstance>
    {
        // Inherits standard List
    }
}
