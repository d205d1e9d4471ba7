using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects.Cultures
{
    /// <summary>
    /// Class for collection of type LocalizedMessage
    /// </summary>
    public class LocalizedMessageCollection : List<LocalizedMessage>
    {
    }
}
