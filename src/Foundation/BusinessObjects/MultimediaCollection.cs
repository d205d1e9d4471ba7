using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Represents an collection of Multimedia.
    /// </summary>
    public class MultimediaCollection : List<Multimedia>
    {
    }
}
