using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// ReadingTupleCollection
    /// </summary>
    public class ReadingTupleCollection : List<ReadingTuple>
    {
    }
}
